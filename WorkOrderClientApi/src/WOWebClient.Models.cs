/*
 * The JSON models that the client's calls send and read, in the form of DraralorWO.ClientApi.cs.
 * A model holds the members that the code reads or sets; a model of which no code reads a member
 * keeps the whole JSON object in AdditionalProperties, as ProblemDetails does. The enums hold no
 * members of their own: their values pass as numbers.
 */
namespace WorkOrder.ClientApi {

	/// <summary>
	/// Request body for a credentials call, serialized to JSON as an object with userName and
	/// password. Both properties ignore nulls, so an unset one is left out of the body instead of
	/// being sent as null. Like every model in this file that declares its own members, it has no
	/// extension data: when Json.NET reads it, any JSON field other than the declared ones is
	/// dropped.
	/// </summary>
	public class CredentialsModel 
	{
		/// <summary>
		/// Required.Default lets the field be absent or null when Json.NET reads the object;
		/// UserName then stays null and no error is raised.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("userName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string UserName { get; set; }

		/// <summary>
		/// Setting Password to null removes the password field from the serialized body entirely,
		/// so the server sees no field rather than an explicit null.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("password", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Password { get; set; }

	}

	/// <summary>
	/// Result of a login call. If the response JSON has no token field, or has token set to null,
	/// it still deserializes without error and Token stays null, so check it before putting it into
	/// a header.
	/// </summary>
	public class LoginResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("token", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Token { get; set; }

	}

	/// <summary>
	/// Wraps the list of detected page sections. If the JSON omits pageSections, the collection
	/// stays null rather than empty, so iterate only after a null check. When Json.NET creates an
	/// ICollection&lt;T&gt; property it fills it with a List&lt;T&gt;, in the order of the JSON
	/// array.
	/// </summary>
	public class DetectPageSectionsResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("pageSections", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<DetectPageSectionResultModel> PageSections { get; set; }

	}

	/// <summary>
	/// One detected section: a box given as X, Y, Width and Height, plus a list of names that each
	/// carry a box of their own. The four numbers are plain doubles, so a missing field reads as 0.
	/// A section with Width 0 therefore cannot be told apart from one whose width was not sent.
	/// </summary>
	public class DetectPageSectionResultModel 
	{
		/// <summary>
		/// NullValueHandling.Ignore on a non-nullable double matters only when reading. A JSON null
		/// for x is skipped, and X keeps 0, instead of Json.NET failing to convert null to double.
		/// On writing it has no effect, because a double is never null and is always written.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("x", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double X { get; set; }

		[global::Newtonsoft.Json.JsonProperty("y", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Y { get; set; }

		[global::Newtonsoft.Json.JsonProperty("width", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Width { get; set; }

		[global::Newtonsoft.Json.JsonProperty("height", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Height { get; set; }

		/// <summary>
		/// Names is null when the field is absent. Each entry uses the same four box fields as the
		/// section but has no nested names of its own.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("names", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<DetectPageSectionNameModel> Names { get; set; }

	}

	/// <summary>
	/// Same four box fields as DetectPageSectionResultModel, without names. Nothing here checks
	/// that a name's box lies inside the box of the section that holds it.
	/// </summary>
	public class DetectPageSectionNameModel 
	{
		[global::Newtonsoft.Json.JsonProperty("x", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double X { get; set; }

		[global::Newtonsoft.Json.JsonProperty("y", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Y { get; set; }

		[global::Newtonsoft.Json.JsonProperty("width", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Width { get; set; }

		[global::Newtonsoft.Json.JsonProperty("height", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Height { get; set; }

	}

	/// <summary>
	/// Request body with Name and Description. A null Description is left out of the JSON instead
	/// of being written as null; an empty string is still written.
	/// </summary>
	public class CreateProjectModel 
	{
		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }

		[global::Newtonsoft.Json.JsonProperty("description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }

	}

	/// <summary>
	/// A project as the server returns it. Id is a Guid value type and so is never null.
	/// NullValueHandling.Ignore lets Json.NET skip a JSON null id when reading instead of raising a
	/// conversion error, so Id simply keeps its default.
	/// </summary>
	public class ProjectModel 
	{
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Guid Id { get; set; }

		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }

		[global::Newtonsoft.Json.JsonProperty("description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }

	}

	/// <summary>
	/// Holds only an Id. Any other field the server sends with the document is discarded on
	/// reading, because the class declares no extension data.
	/// </summary>
	public class DocumentModel 
	{
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Guid Id { get; set; }

	}

	/// <summary>
	/// Progress state of a document. IsInPreprocessing is a plain bool, while IsInProcessing and
	/// Progress are nullable, so only the last two can show that the server did not send them. For
	/// the JSON {"isInPreprocessing": true} the result is true, null and null. If isInPreprocessing
	/// itself is missing, it reads as false.
	/// </summary>
	public class DocumentInProgressModel 
	{
		[global::Newtonsoft.Json.JsonProperty("isInPreprocessing", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsInPreprocessing { get; set; }

		/// <summary>
		/// Null here means the field was missing or null in the JSON. Test HasValue before reading
		/// Value, which throws InvalidOperationException when there is no value.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("isInProcessing", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? IsInProcessing { get; set; }

		/// <summary>
		/// Progress is a nullable double kept exactly as sent. No range or scale is checked here,
		/// so a caller must not assume any bounds beyond what the server returns.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("progress", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Progress { get; set; }

	}

	/// <summary>
	/// List of per-page entries, null when pagesInfo is absent. The entries keep the order of the
	/// JSON array, and nothing here checks that page numbers are unique or sorted.
	/// </summary>
	public class PDFDocInfoModel 
	{
		[global::Newtonsoft.Json.JsonProperty("pagesInfo", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<PDFPageInfoModel> PagesInfo { get; set; }

	}

	/// <summary>
	/// PageNumber is an int that reads as 0 when absent. DrawingTitle and DrawingCode stay null
	/// when absent and are left out of the JSON when null on writing.
	/// </summary>
	public class PDFPageInfoModel 
	{
		[global::Newtonsoft.Json.JsonProperty("pageNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int PageNumber { get; set; }

		[global::Newtonsoft.Json.JsonProperty("drawingTitle", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DrawingTitle { get; set; }

		[global::Newtonsoft.Json.JsonProperty("drawingCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DrawingCode { get; set; }

	}

	/// <summary>
	/// Processing parameters for a document: an int Resolution and a list of PageProcessingModel
	/// entries. The same type also comes back inside DocumentProcessingResultModel, so a result
	/// that was read can be changed and sent again. Only declared fields survive that round trip,
	/// except for the ExcludeAreas entries, which keep all their fields in extension data.
	/// </summary>
	public class DocumentProcessingModel 
	{
		/// <summary>
		/// Resolution reads as 0 when missing. Because an int is never null, the ignore setting
		/// only changes how a JSON null is read.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("resolution", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int Resolution { get; set; }

		[global::Newtonsoft.Json.JsonProperty("pageProcessingModels", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<PageProcessingModel> PageProcessingModels { get; set; }

	}

	/// <summary>
	/// Per-page settings, tied to a page only through PageNumber. The model holds nine lists: page
	/// sections, exclude areas, table extractions, and six detection lists that share the
	/// ProcessingBaseModel shape. A list left null produces no field at all on writing, whereas an
	/// empty list is written as [], so the two reach the server differently.
	/// </summary>
	public class PageProcessingModel 
	{
		[global::Newtonsoft.Json.JsonProperty("pageNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int PageNumber { get; set; }

		[global::Newtonsoft.Json.JsonProperty("pageSections", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<PageSectionModel> PageSections { get; set; }

		/// <summary>
		/// The custom, door, room, wall and window label lists and the symbol list all use
		/// ProcessingBaseModel. An item can therefore move between these lists without conversion;
		/// only the JSON field name records which list it belongs to.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("customLabelsDetection", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProcessingBaseModel> CustomLabelsDetection { get; set; }

		[global::Newtonsoft.Json.JsonProperty("doorLabelsDetection", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProcessingBaseModel> DoorLabelsDetection { get; set; }

		/// <summary>
		/// ExcludeAreaModel declares no members, so each area's fields are carried as they are in
		/// its AdditionalProperties. Reading the list and writing it back reproduces those fields,
		/// even though this code never names them.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("excludeAreas", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ExcludeAreaModel> ExcludeAreas { get; set; }

		[global::Newtonsoft.Json.JsonProperty("roomLabelsDetection", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProcessingBaseModel> RoomLabelsDetection { get; set; }

		[global::Newtonsoft.Json.JsonProperty("symbolsDetection", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProcessingBaseModel> SymbolsDetection { get; set; }

		/// <summary>
		/// Tables use TableExtractionModel, which adds Type and IsDocumentScope to the Id, Name and
		/// BoundingBox fields found on ProcessingBaseModel.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("tablesExtraction", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<TableExtractionModel> TablesExtraction { get; set; }

		[global::Newtonsoft.Json.JsonProperty("wallLabelsDetection", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProcessingBaseModel> WallLabelsDetection { get; set; }

		[global::Newtonsoft.Json.JsonProperty("windowLabelsDetection", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProcessingBaseModel> WindowLabelsDetection { get; set; }

	}

	/// <summary>
	/// One page section: its own Id, Name, bounding box, stroke color, processing Options and
	/// several flags. Type and WallHeight are strings rather than numbers or enums, so whatever
	/// text the server sends is kept unparsed and must be interpreted by the caller.
	/// </summary>
	public class PageSectionModel 
	{
		/// <summary>
		/// Scale is a plain double that reads as 0 when missing. A caller that divides by it must
		/// handle 0 itself.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("scale", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Scale { get; set; }

		[global::Newtonsoft.Json.JsonProperty("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Type { get; set; }

		[global::Newtonsoft.Json.JsonProperty("wallHeight", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string WallHeight { get; set; }

		/// <summary>
		/// NumberOfReportEntries is an int count that reads as 0 when the field is missing. A value
		/// of 0 therefore does not tell an empty section from one whose count was not sent.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("numberOfReportEntries", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int NumberOfReportEntries { get; set; }

		/// <summary>
		/// IsResultsSection, IsProcessedByUser and IncludeInProcessing are independent bools.
		/// Nothing here keeps them consistent with each other or with Options.IncludeSection.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("isResultsSection", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsResultsSection { get; set; }

		[global::Newtonsoft.Json.JsonProperty("isProcessedByUser", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsProcessedByUser { get; set; }

		/// <summary>
		/// Options stays null when absent, and a null Options is left out on writing. Read its
		/// flags only after a null check.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("options", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public SectionProcessingOptions Options { get; set; }

		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Guid Id { get; set; }

		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }

		/// <summary>
		/// BoundingBox and StrokeColor are nested objects that stay null when their fields are
		/// missing from the JSON.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("boundingBox", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public NormalizedBoundingBoxModel BoundingBox { get; set; }

		[global::Newtonsoft.Json.JsonProperty("strokeColor", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public ColorModel StrokeColor { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeInProcessing", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeInProcessing { get; set; }

	}

	/// <summary>
	/// Eleven independent include flags. Each reads as false when absent or null, so an options
	/// object received as {} has every flag off. On writing, all eleven are always sent, false ones
	/// included, because a bool is never null.
	/// </summary>
	public class SectionProcessingOptions 
	{
		[global::Newtonsoft.Json.JsonProperty("includeSection", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeSection { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeWalls", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeWalls { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeDoors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeDoors { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeRooms", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeRooms { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeSymbols", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeSymbols { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeWallLabels", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeWallLabels { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeDoorLabels", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeDoorLabels { get; set; }

		/// <summary>
		/// IncludeShapelessDoorLabels is set separately from IncludeDoorLabels; in this code,
		/// neither one implies the other.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("includeShapelessDoorLabels", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeShapelessDoorLabels { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeWindowLabels", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeWindowLabels { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeRoomLabels", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeRoomLabels { get; set; }

		[global::Newtonsoft.Json.JsonProperty("includeHatchings", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IncludeHatchings { get; set; }

	}

	/// <summary>
	/// A box stored as six separate doubles. Width and Height are not computed from Left, Right,
	/// Top and Bottom, so changing one field does not update the others. For example, a box read as
	/// left 0.2, right 0.5 and width 0.3, then given right 0.6, still reports width 0.3 unless
	/// Width is set too.
	/// </summary>
	public class NormalizedBoundingBoxModel 
	{
		[global::Newtonsoft.Json.JsonProperty("left", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Left { get; set; }

		[global::Newtonsoft.Json.JsonProperty("top", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Top { get; set; }

		[global::Newtonsoft.Json.JsonProperty("right", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Right { get; set; }

		[global::Newtonsoft.Json.JsonProperty("bottom", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Bottom { get; set; }

		[global::Newtonsoft.Json.JsonProperty("width", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Width { get; set; }

		[global::Newtonsoft.Json.JsonProperty("height", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Height { get; set; }

	}

	/// <summary>
	/// R, G and B are ints, while A is a double. Each reads as 0 when missing, so a color object
	/// sent with no fields comes back with every member at 0.
	/// </summary>
	public class ColorModel 
	{
		[global::Newtonsoft.Json.JsonProperty("r", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int R { get; set; }

		[global::Newtonsoft.Json.JsonProperty("g", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int G { get; set; }

		[global::Newtonsoft.Json.JsonProperty("b", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int B { get; set; }

		[global::Newtonsoft.Json.JsonProperty("a", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double A { get; set; }

	}

	/// <summary>
	/// Shared shape of the six detection lists on PageProcessingModel: Id, Name and a bounding box.
	/// Name and BoundingBox both stay null when missing, so check them before use.
	/// </summary>
	public class ProcessingBaseModel 
	{
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Guid Id { get; set; }

		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }

		[global::Newtonsoft.Json.JsonProperty("boundingBox", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public NormalizedBoundingBoxModel BoundingBox { get; set; }

	}

	/// <summary>
	/// A table region to extract. IsDocumentScope reads as false when missing, and Type is free
	/// text kept exactly as sent.
	/// </summary>
	public class TableExtractionModel 
	{
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Guid Id { get; set; }

		[global::Newtonsoft.Json.JsonProperty("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Type { get; set; }

		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }

		[global::Newtonsoft.Json.JsonProperty("isDocumentScope", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsDocumentScope { get; set; }

		[global::Newtonsoft.Json.JsonProperty("boundingBox", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public NormalizedBoundingBoxModel BoundingBox { get; set; }

	}

	/// <summary>
	/// Result for a whole document: a list of per-page results plus a DocumentProcessingParams
	/// object, either of which is null when absent. Nothing here matches a
	/// PageProcessingResultModel to the PageProcessingModel with the same page number; a caller
	/// must pair them by PageNumber itself.
	/// </summary>
	public class DocumentProcessingResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("pageProcessingResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<PageProcessingResultModel> PageProcessingResults { get; set; }

		[global::Newtonsoft.Json.JsonProperty("documentProcessingParams", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public DocumentProcessingModel DocumentProcessingParams { get; set; }

	}

	/// <summary>
	/// Results for one page: a list of door detection results and a list of wall detection results,
	/// each null when missing. PageNumber reads as 0 when absent.
	/// </summary>
	public class PageProcessingResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("pageNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int PageNumber { get; set; }

		[global::Newtonsoft.Json.JsonProperty("doorsDetectionResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<DoorsDetectionResultModel> DoorsDetectionResults { get; set; }

		[global::Newtonsoft.Json.JsonProperty("wallsDetectionResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<WallsDetectionResultModel> WallsDetectionResults { get; set; }

	}

	/// <summary>
	/// Wraps a list of DoorModel entries, each of which holds only a bounding box.
	/// </summary>
	public class DoorsDetectionResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("doorsResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<DoorModel> DoorsResults { get; set; }

	}

	public class DoorModel 
	{
		[global::Newtonsoft.Json.JsonProperty("boundingBox", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public NormalizedBoundingBoxModel BoundingBox { get; set; }

	}

	/// <summary>
	/// Four wrapper objects, each holding a string-keyed dictionary. Walls and Windows both map
	/// their keys to WallModel, Rooms maps to RoomModel and Joints maps to Joint. Any of the four
	/// is null when missing.
	/// </summary>
	public class WallsDetectionResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("walls", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public WallsResultModel Walls { get; set; }

		[global::Newtonsoft.Json.JsonProperty("windows", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public WindowsResultModel Windows { get; set; }

		[global::Newtonsoft.Json.JsonProperty("rooms", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public RoomsResultModel Rooms { get; set; }

		[global::Newtonsoft.Json.JsonProperty("joints", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public JointsResultModel Joints { get; set; }

	}

	/// <summary>
	/// Json.NET reads the wallsResults JSON object into a dictionary with one entry per property
	/// name. The keys are kept as strings and are not parsed.
	/// </summary>
	public class WallsResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("wallsResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IDictionary<string, WallModel> WallsResults { get; set; }

	}

	/// <summary>
	/// Uses the same WallModel value type as WallsResultModel, so code that walks wall entries can
	/// walk window entries the same way.
	/// </summary>
	public class WindowsResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("windowsResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IDictionary<string, WallModel> WindowsResults { get; set; }

	}

	/// <summary>
	/// J1 and J2 are plain strings that stay null when missing and are left out when null on
	/// writing.
	/// </summary>
	public class WallModel 
	{
		[global::Newtonsoft.Json.JsonProperty("j1", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string J1 { get; set; }

		[global::Newtonsoft.Json.JsonProperty("j2", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string J2 { get; set; }

	}

	/// <summary>
	/// Room entries keyed by string; each RoomModel holds a list of strings.
	/// </summary>
	public class RoomsResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("roomsResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IDictionary<string, RoomModel> RoomsResults { get; set; }

	}

	/// <summary>
	/// Joints keeps the array order of the JSON. Nothing here checks for duplicates or requires the
	/// list to be non-empty.
	/// </summary>
	public class RoomModel 
	{
		[global::Newtonsoft.Json.JsonProperty("joints", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<string> Joints { get; set; }

	}

	/// <summary>
	/// Joint entries keyed by string, each holding two doubles.
	/// </summary>
	public class JointsResultModel 
	{
		[global::Newtonsoft.Json.JsonProperty("jointsResults", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.IDictionary<string, Joint> JointsResults { get; set; }

	}

	/// <summary>
	/// X and Y read as 0 when missing, so a Joint at 0, 0 cannot be told from one whose fields were
	/// not sent.
	/// </summary>
	public class Joint 
	{
		[global::Newtonsoft.Json.JsonProperty("x", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double X { get; set; }

		[global::Newtonsoft.Json.JsonProperty("y", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public double Y { get; set; }

	}

	/// <summary>
	/// First of the models with no declared members. Because of JsonExtensionData, Json.NET puts
	/// every JSON property of the object into AdditionalProperties on reading, with the values held
	/// as Json.NET tokens. On writing, it emits each dictionary entry back as a top-level property.
	/// The dictionary starts empty, so a fresh instance serializes as {}.
	/// </summary>
	public class AccessDurationModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// A request body with no declared members. The entries of AdditionalProperties are the only
	/// fields written, so fill it with the field names the server expects. For example, an entry
	/// "x" mapped to 1 serializes as {"x":1}.
	/// </summary>
	public class AutoProcessingRequest 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// A result that arrives entirely in AdditionalProperties. Look up each field by its JSON name;
	/// the dictionary's indexer throws KeyNotFoundException for a name that is not there, so use
	/// TryGetValue to test first.
	/// </summary>
	public class CanMoveObjectsResult 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class Change 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// The dictionary created here uses the default ordinal comparer, which is case-sensitive. A
	/// field must therefore be looked up with exactly the casing the JSON uses: "Name" and "name"
	/// are different keys.
	/// </summary>
	public class ColumnScheduleLinesRequest 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ColumnScheduleLinesResponse 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// A nested object or array inside this model stays a token in AdditionalProperties and is not
	/// turned into any model type. Converting it, for example with ToObject, is left to the caller.
	/// </summary>
	public class ColumnScheduleModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ConstructionTypeModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// The setter is public, so a caller may replace the dictionary. Whatever dictionary is in
	/// place when the model is serialized is what gets written.
	/// </summary>
	public class CopyObjectsModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class CreateDocumentContentAttributeModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class CreateFolderModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class CreatePageModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// An entry added to AdditionalProperties is serialized with the client's settings like any
	/// other value. An enum placed there therefore goes through StringEnumConverter, and for the
	/// member-less enums at the end of this file it is written as a number.
	/// </summary>
	public class CreateProcessingRequestModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class CreateProcessingResponseModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class CreateTaskModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class CreateTaskStatusModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class CreateTenantModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class CreateUserNotifyModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class CreateUserPreferenceModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class DetectionTypeNames 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class DocumentContentAttributeModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class DocumentUserNotifyModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// Appears as the entry type of PageProcessingModel.ExcludeAreas. Its fields pass through
	/// unchanged when a processing model is read and then sent back.
	/// </summary>
	public class ExcludeAreaModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ExportReportModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class FileStorageParamModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class FolderContentModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class GetBidsModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class GetProcessingFieldValueResponse 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class GetProcessingSchemeResult 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class GetTaskIfExistModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class GroupMatchingRequest 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class GroupMatchingResponse 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class GroupedColumnScheduleLinesResponse 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class InitResultModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class Legend 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class LineModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class LinesRequest 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class LinesResponse 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class MarkUserNotifyModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class MoveObjectsModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class NotificationModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class OCRSourcesModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ObjectAttributeModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ObjectsPresenceResultModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class OperationStateModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class PDFPageTextModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class PageClassificationProcessingModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class PageModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class PageSegmentedLinesModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// Request body for paged calls. Any paging fields must be added as AdditionalProperties
	/// entries, since the class declares none; an instance with no entries is sent as {}.
	/// </summary>
	public class PaginationRequestModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ProCoreCompanyModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ProCoreDocumentModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ProCoreDrawingRevisionModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ProcCoreProjectModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ProcessingErrors 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class QueueClientParamModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ReportError 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class RequestModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ResultModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class RoomsRedrawingModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class SendDocumentProcessedEmailModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class SetBulkTenantStatusModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class SetProcessingFieldModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ShareDocumentResultModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class ShareProjectResultModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class StartMergePagesTaskRequestModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class TableAttribute 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class TableExtractionResultModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class TaskModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class TaskStatusModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class TaskStatusPagingModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class TenantListItemModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// The whole paged response lands in AdditionalProperties. An array in it stays a token array
	/// and is not turned into TenantListItemModel instances, so converting the entries is up to the
	/// caller.
	/// </summary>
	public class TenantListItemModelPaginationResponseModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class TenantModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class TenantRequestResultModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class UpdateFolderModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class UpdateOperationStateModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class UpdateProcessingRequestModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class UpdateTenantModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class UserNotifyModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class UserPreferenceModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorAddBidModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorAddScenarioModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorAddScenarioModelResult 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorAddSectionModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorBidprepListModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorGetScenariosModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorGetSectionsModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorGetUserInfoModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorScenarioListModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorSectionListModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class VectorUserInfoModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	public class WorkFlowClientParamModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// ApiException carries a failed response's body only as raw text in its Response property.
	/// Filling this model from an error therefore takes a separate JsonConvert.DeserializeObject
	/// call on that text.
	/// </summary>
	public class WorkOrderApiError 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// Like the other member-less models, this one keeps every field it receives in
	/// AdditionalProperties and writes them all back unchanged.
	/// </summary>
	public class XFDFModel 
	{
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	}

	/// <summary>
	/// Declares no members, so every value is a bare number. With the StringEnumConverter that the
	/// client adds to its settings, a value that has no name is written as its integer. For
	/// example, (OperationState)2 becomes 2 in a JSON body, and SendAsync appends it to the query
	/// string as "2".
	/// </summary>
	public enum OperationState
	{
	}

	/// <summary>
	/// When reading, only JSON numbers can map to this enum, because there are no names for a
	/// string to match. default(QueryRead) is 0.
	/// </summary>
	public enum QueryRead
	{
	}

	/// <summary>
	/// Casting any int gives a value of this type, since C# does not check enum ranges; nothing
	/// here limits which numbers are sent.
	/// </summary>
	public enum TaskStatusSortKeyEnum
	{
	}

	/// <summary>
	/// When passed as a query argument to SendAsync, any non-null value, 0 included, is appended to
	/// the query. Only a null, such as an empty nullable boxed into the query array, is left out.
	/// </summary>
	public enum TaskStatusSortOrderEnum
	{
	}
}
