/*
 * Defines the JSON shapes that Newtonsoft.Json reads from and writes to the web service. The
 * classes only store properties and hold no logic of their own. Each property maps to a camelCase
 * JSON name through its JsonProperty attribute. The Required and NullValueHandling settings decide
 * what happens to a missing or null value: DisallowNull members reject an explicit JSON null,
 * Default members accept it, and null members are left out when an object is written. Value-type
 * members that are absent from the JSON keep their C# default, such as 0 or false. Five page
 * wrappers pair an item collection with the same PerPage, Page and IsLastPage trio, the office
 * model nests a logo model, and ProblemDetails keeps unknown error members in a dictionary so a
 * round trip does not drop them.
 */
namespace WorkOrder.ClientApi {

	/// <summary>
	///A drawing set is a collection of drawing revisions made available to other users to access. Revisions added to a drawing set do not change their status. The action of releasing a drawing set move the drawing set&apos;s status from UNRELEASED to RELEASED and updates the workflow status of all associated drawing revisions to RELEASED, if they are not already.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCoreDrawingSetModel 
	{
	
		/// <summary>
		///Drawing set ID must exist
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public long Id { get; set; }

		/// <summary>
		/// Name is optional and may be null. Because nulls are ignored, a JSON null leaves Name as
		/// it was, which is null on a freshly created object. A null Name is also left out of the
		/// JSON when the object is written.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }

		/// <summary>
		/// ProjectId is an int while Id is a long, so a project ID above int.MaxValue would fail to
		/// deserialize here. The key may be absent, but an explicit null is rejected. For example,
		/// reading {"id":5} leaves ProjectId at 0.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("projectId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int ProjectId { get; set; }

		/// <summary>
		///Drawing set creation date/time
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("createdAt", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset CreatedAt { get; set; }

		/// <summary>
		///Drawing set last update date/time
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("updatedAt", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset UpdatedAt { get; set; }

		/// <summary>
		///Drawing set date
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("date", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Date { get; set; }

		/// <summary>
		///Drawing set position
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("position", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Position { get; set; }

		/// <summary>
		///Drawing set revisions count
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("drawingRevisionsCount", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int DrawingRevisionsCount { get; set; }
	}

	/// <summary>
	/// Holds the identity fields returned for the signed-in account. Only Id is a value type, so it
	/// is the only member that never reads back as null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCoreMeModel 
	{
		/// <summary>
		/// Id is an int that may be absent but not null. Because an absent id leaves it at 0, a
		/// caller cannot tell a missing id from a real 0.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int Id { get; set; }

		/// <summary>
		/// Login and Name are both optional strings. Either one can be null after reading and is
		/// then left out of the JSON on writing.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("login", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Login { get; set; }

		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }
	}

	/// <summary>
	///Flat OAuth 2.0 token model with createdAt kept.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCoreOAuthTokenModel 
	{
	
		/// <summary>
		///JWT (access) issued by the issuer.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("accessToken", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AccessToken { get; set; }

		/// <summary>
		///Access token lifetime (OAuth &apos;expires_in&apos;), in seconds.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("expiresInSeconds", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public long? ExpiresInSeconds { get; set; }

		/// <summary>
		///Refresh token issued by the issuer.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("refreshToken", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string RefreshToken { get; set; }

		/// <summary>
		///UTC timestamp recording when this access token was issued (server-side).
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("createdAt", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTimeOffset? CreatedAt { get; set; }
	}

	/// <summary>
	/// Wraps a single identifier, such as the one returned after an object is created or changed.
	/// Id is a non-nullable long, so a body without "id" deserializes with Id equal to 0 rather
	/// than null. A caller that needs to detect "no object" has to treat 0 as that case.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCoreObjectIDModel 
	{
	
		/// <summary>
		///ID of object affected, if any.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public long Id { get; set; }
	}

	/// <summary>
	/// A page of companies. It has the same PerPage, Page and IsLastPage trio as the other four
	/// page wrappers in this namespace. All three paging members are value types that may be absent
	/// but not null. A response without "isLastPage" therefore reads as IsLastPage false, the same
	/// as a page that has more pages after it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCorePaginatedCompanyModel 
	{
	
		/// <summary>
		/// Starts as an empty collection, so a response that omits "companies" or sends null still
		/// yields a list that can be enumerated without a null check. Code that assigns null to
		/// Companies makes the member disappear from the serialized JSON.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("companies", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProCoreCompanyModel> Companies { get; set; } = new System.Collections.ObjectModel.Collection<ProCoreCompanyModel>();

		/// <summary>
		///Maximum number of items in each page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("perPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int PerPage { get; set; }

		/// <summary>
		///Index of the current page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("page", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int Page { get; set; }

		/// <summary>
		///Is it the last page?
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("isLastPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsLastPage { get; set; }
	}

	/// <summary>
	/// A page of documents with the shared paging trio. The Documents list starts empty, so an
	/// empty page and a page whose "documents" key is missing look the same after reading. To tell
	/// the two apart, compare PerPage and IsLastPage against the item count rather than relying on
	/// the list alone.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCorePaginatedDocumentsModel 
	{
	
		/// <summary>
		///A list of DocumentModel objects
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("documents", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProCoreDocumentModel> Documents { get; set; } = new System.Collections.ObjectModel.Collection<ProCoreDocumentModel>();

		/// <summary>
		///Maximum number of items in each page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("perPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int PerPage { get; set; }

		/// <summary>
		///Index of the current page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("page", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int Page { get; set; }

		/// <summary>
		///Is it the last page?
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("isLastPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsLastPage { get; set; }
	}

	/// <summary>
	/// A page of drawing revisions. Its Revisions list starts empty and follows the same null
	/// handling as the other page wrappers. If perPage or page is absent from the response, that
	/// member reads back as 0.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCorePaginatedDrawingRevisionModel 
	{
	
		/// <summary>
		///List of revisions
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("revisions", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProCoreDrawingRevisionModel> Revisions { get; set; } = new System.Collections.ObjectModel.Collection<ProCoreDrawingRevisionModel>();

		/// <summary>
		///Maximum number of items in each page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("perPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int PerPage { get; set; }

		/// <summary>
		///Index of the current page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("page", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int Page { get; set; }

		/// <summary>
		///Is it the last page?
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("isLastPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsLastPage { get; set; }
	}

	/// <summary>
	/// A page of drawing sets whose items are ProCoreDrawingSetModel instances. Each item carries
	/// its own DrawingRevisionsCount. That count is reported by the service and is not derived from
	/// any revision page held in memory.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCorePaginatedDrawingSetModel 
	{
	
		/// <summary>
		///List of DrawingSetModel objects
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("drawingSets", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProCoreDrawingSetModel> DrawingSets { get; set; } = new System.Collections.ObjectModel.Collection<ProCoreDrawingSetModel>();

		/// <summary>
		///Maximum number of items in each page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("perPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int PerPage { get; set; }

		/// <summary>
		///Index of the current page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("page", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int Page { get; set; }

		/// <summary>
		///Is it the last page?
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("isLastPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsLastPage { get; set; }
	}

	/// <summary>
	/// A page of projects whose item type is ProcCoreProjectModel. The JSON key is "projects". The
	/// paging members follow the same rules as the other page wrappers: null is rejected and
	/// absence gives 0 or false.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCorePaginatedProjectsModel 
	{
	
		/// <summary>
		///A list of projects
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("projects", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<ProcCoreProjectModel> Projects { get; set; } = new System.Collections.ObjectModel.Collection<ProcCoreProjectModel>();

		/// <summary>
		///Maximum number of items in each page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("perPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int PerPage { get; set; }

		/// <summary>
		///Index of the current page
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("page", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int Page { get; set; }

		/// <summary>
		///Is it the last page?
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("isLastPage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsLastPage { get; set; }
	}

	/// <summary>
	/// Describes an office logo. Id is a non-nullable long whose nulls are ignored, so an absent
	/// or null id reads as 0. Name and Url are optional strings that may be
	/// null together with a nonzero Id, or set while Id is 0. Check each member separately before
	/// use.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCoreProjectOfficeLogoModel 
	{
	
		/// <summary>
		///Logo ID, 0 or null if there is no logo
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public long Id { get; set; }

		/// <summary>
		///Logo file name
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }

		/// <summary>
		///Logo URL
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("url", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Url { get; set; }
	}

	/// <summary>
	/// Holds an office's contact and location details. Every member is optional and accepts null.
	/// Unlike the logo, Id here is a long?, so an absent or null id reads back as null instead of
	/// 0.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCoreProjectOfficeModel 
	{
	
		/// <summary>
		///Project office ID
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public long? Id { get; set; }

		/// <summary>
		///Project office&apos;s name
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }

		/// <summary>
		///Project office&apos;s address
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("address", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Address { get; set; }

		/// <summary>
		///Project office&apos;s city
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("city", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string City { get; set; }

		/// <summary>
		///Project office&apos;s state/Province code
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("stateCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string StateCode { get; set; }

		/// <summary>
		///Project office&apos;s country code
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("countryCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string CountryCode { get; set; }

		/// <summary>
		///Project office&apos;s zip code
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("zip", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Zip { get; set; }

		/// <summary>
		///Project office&apos;s phone number
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("phone", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Phone { get; set; }

		/// <summary>
		///Project office&apos;s fax number
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("fax", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Fax { get; set; }

		/// <summary>
		///Project office&apos;s division
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("division", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Division { get; set; }
	
		/// <summary>
		/// Logo is a nested object that may be absent or null. In that case Logo itself is null,
		/// and Logo.Id or Logo.Url must only be read after a null check.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("logo", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public ProCoreProjectOfficeLogoModel Logo { get; set; }
	}

	/// <summary>
	///Model representing the message and title of a project persistent message.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProCoreProjectPersistentMessageModel 
	{
	
		/// <summary>
		///Project persistent message&apos;s title
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("title", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Title { get; set; }

		/// <summary>
		///Project persistent message&apos;s message
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("message", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Message { get; set; }
	}

	/// <summary>
	/// Models an error body in the problem-details format. All five named members are optional. Any
	/// extra members the service adds are kept in AdditionalProperties instead of being dropped.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProblemDetails 
	{
	
		/// <summary>
		/// Type, like the other string members here, is null when the response omits it and is then
		/// left out again on writing.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("type", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Type { get; set; }

		/// <summary>
		/// Title is the short summary text of the error as sent by the service.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("title", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Title { get; set; }

		/// <summary>
		/// Status is nullable, so a body without "status" reads as null rather than 0. A null
		/// Status is omitted when the object is serialized again.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("status", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Status { get; set; }

		/// <summary>
		/// Detail carries the longer explanation text. It is independent of Title, and either one
		/// can be null on its own.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("detail", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Detail { get; set; }

		/// <summary>
		/// Instance is stored exactly as it arrives. Nothing here parses or checks it.
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("instance", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Instance { get; set; }
	
		/// <summary>
		/// Newtonsoft places every JSON member that matches none of the five named ones into this
		/// dictionary, keyed by its JSON name. On writing, it emits them again as top-level
		/// members. For example, reading {"title":"x","traceId":"abc"} gives Title "x" and
		/// AdditionalProperties["traceId"] holding "abc". The dictionary starts empty, so it is
		/// never null after construction unless code assigns null to it.
		/// </summary>
		[global::Newtonsoft.Json.JsonExtensionData]
		public global::System.Collections.Generic.IDictionary<string, object> AdditionalProperties { get; set; } = new global::System.Collections.Generic.Dictionary<string, object>();
	
	}

	/// <summary>
	/// A plain id and name pair. Id is a non-nullable long under DisallowNull, so a missing id
	/// reads as 0 and a JSON null is rejected. Name is optional and may be null.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class ProcCoreIdNameModel 
	{
	
		/// <summary>
		///Platform ID
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("id", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public long Id { get; set; }

		/// <summary>
		///Platform name
		/// </summary>
		[global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Name { get; set; }
	}
}
