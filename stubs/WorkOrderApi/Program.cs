/*
 * Stand-in for the WorkOrder document-analysis web service, which cannot be had here. It is not
 * that service: it lets the client library and the demo run, keeps all state in memory, and
 * computes each answer from what it was sent and what it holds, by the plain rules stated beside
 * each route. Each route is the one that WOWebClient's call uses: /api/{call} with the call's
 * plain arguments in the query string. Start it with --urls; it signs in the user name and
 * password given in WO_USERNAME and WO_PASSWORD. An upload stays in preprocessing for two
 * polls of IsInProgress, or none when WO_PREPROCESSED is 1.
 */
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Geometry;
using WorkOrder.ClientApi;

// Serves the client's HTTP routes from in-memory state: a middleware turns the bearer token into
// the signed-in user name kept in the request items, and most handlers look a document up through
// WithDoc, which answers 404 when the document or the handler's answer is missing and otherwise
// serializes the answer with enums as strings. Loose objects such as pages, tasks, statuses and
// attributes share one dictionary keyed by kind and key through Put, Get, Remove and All; All
// selects by the kind prefix and sorts by the shared creation counter. A Doc holds the uploaded
// PDF bytes, the processing parameters and the results. When no parameters were set, Params builds
// one empty page model per PDF page at 300 DPI. When no results were set, Compute derives joints,
// walls, rooms, windows and doors from the boxes of the included sections. Page words, titles and
// lines are read again from the kept PDF with PdfPig on each request that needs them.
var app = WebApplication.CreateBuilder(args).Build();
var settings = new JsonSerializerSettings { Converters = { new Newtonsoft.Json.Converters.StringEnumConverter() } };
var userName = Environment.GetEnvironmentVariable("WO_USERNAME") ?? "";
var password = Environment.GetEnvironmentVariable("WO_PASSWORD") ?? "";
var preprocessed = Environment.GetEnvironmentVariable("WO_PREPROCESSED") == "1";
var tokens = new ConcurrentDictionary<string, string>();
var docs = new ConcurrentDictionary<Guid, Doc>();
var store = new ConcurrentDictionary<string, JObject>();
var files = new ConcurrentDictionary<Guid, (byte[] Data, string Type)>();
var created = 0;

// Every route but sign-in and the storage links wants a bearer token that Login issued.
app.Use(async (context, next) =>
{
    var path = context.Request.Path.Value ?? "";
    var token = context.Request.Headers.Authorization.ToString().Replace("Bearer ", "");
    if (path != "/api/Login" && !path.StartsWith("/files/") && !tokens.TryGetValue(token, out _)) { context.Response.StatusCode = 401; return; }
    context.Items["user"] = tokens.GetValueOrDefault(token);
    await next();
});

IResult J(object? value) => Results.Text(JsonConvert.SerializeObject(value, settings), "application/json");
async Task<JToken> B(HttpRequest request) { var text = await new StreamReader(request.Body).ReadToEndAsync(); return text.Length == 0 ? JValue.CreateNull() : JToken.Parse(text); }
T To<T>(JToken token) => token.ToObject<T>(JsonSerializer.Create(settings))!;
string User(HttpRequest request) => (string)request.HttpContext.Items["user"]!;
IResult OrNotFound(object? value) => value == null ? Results.NotFound() : J(value);
IResult WithDoc(Guid id, Func<Doc, object?> answer) => docs.TryGetValue(id, out var doc) ? OrNotFound(answer(doc)) : Results.NotFound();
// The kept objects: each under "kind/key", with its key in "id" and the order it was made in "created".
JObject Put(string kind, JToken body, object? key = null)
{
    var item = body as JObject ?? new JObject { ["value"] = body };
    item["id"] = (key ?? Guid.NewGuid()).ToString();
    item["created"] ??= Interlocked.Increment(ref created);
    return store[kind + "/" + item["id"]] = item;
}
JObject? Get(string kind, object? key) => store.GetValueOrDefault(kind + "/" + key);
bool Remove(string kind, object? key) => store.TryRemove(kind + "/" + key, out _);
List<JObject> All(string kind, Func<JObject, bool>? where = null) => store.Where(p => p.Key.StartsWith(kind + "/")).Select(p => p.Value).Where(where ?? (_ => true)).OrderBy(o => (int)o["created"]!).ToList();
bool Is(JObject item, string name, object? value) => (string?)item[name] == value?.ToString();
// A storage link serves a copy of the content it names, with no token, from this stand-in.
Uri Link(HttpRequest request, byte[] data, string type) { var id = Guid.NewGuid(); files[id] = (data, type); return new Uri($"{request.Scheme}://{request.Host}/files/{id}"); }
Uri JsonLink(HttpRequest request, object? value) => Link(request, System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value, settings)), "application/json");
// Pages are read from the kept PDF with PdfPig; 300 DPI gives the page size in pixels.
T Pdf<T>(Doc doc, Func<PdfDocument, T> read) { using var pdf = PdfDocument.Open(doc.Pdf ?? Array.Empty<byte>()); return read(pdf); }
string Words(UglyToad.PdfPig.Content.Page page, PdfRectangle? box = null) => string.Join(" ", page.GetWords().Where(w => box == null || box.Value.Contains(w.BoundingBox)).Select(w => w.Text));
// A line is a straight stroke of the page's drawing, in fractions of the page measured from its top left.
List<JObject> Lines(UglyToad.PdfPig.Content.Page page, double minimumLength = 0, NormalizedBoundingBoxModel? box = null) => page.ExperimentalAccess.Paths.SelectMany(p => p).SelectMany(s => s.Commands.OfType<PdfSubpath.Line>())
    .Select(l => new { X1 = l.From.X / page.Width, Y1 = 1 - l.From.Y / page.Height, X2 = l.To.X / page.Width, Y2 = 1 - l.To.Y / page.Height, Length = Math.Sqrt(Math.Pow(l.To.X - l.From.X, 2) + Math.Pow(l.To.Y - l.From.Y, 2)) * 300 / 72 })
    .Where(l => l.Length >= minimumLength && (box == null || (Math.Min(l.X1, l.X2) >= box.Left && Math.Max(l.X1, l.X2) <= box.Right && Math.Min(l.Y1, l.Y2) >= box.Top && Math.Max(l.Y1, l.Y2) <= box.Bottom)))
    .Select(l => JObject.FromObject(new { x1 = l.X1, y1 = l.Y1, x2 = l.X2, y2 = l.Y2, length = l.Length })).ToList();
JObject ScheduleLines(List<JObject> lines, int minColumnHeight) => new() { ["verticalLines"] = new JArray(lines.Where(l => (double)l["x1"]! == (double)l["x2"]! && (double)l["length"]! >= minColumnHeight)), ["horizontalLines"] = new JArray(lines.Where(l => (double)l["y1"]! == (double)l["y2"]!)) };
bool HasPages(Doc doc, IEnumerable<int> numbers) => doc.Pdf != null && Pdf(doc, pdf => numbers.All(n => n > 0 && n <= pdf.NumberOfPages));
JObject LineRequest(Doc doc, JToken request, Func<List<JObject>, JToken> answer) => new() { ["pageNumber"] = request["pageNumber"], ["lines"] = Pdf(doc, pdf => answer(Lines(pdf.GetPage((int)request["pageNumber"]!), (double?)request["minimumLineLength"] ?? 0, request["boundingBox"]?.ToObject<NormalizedBoundingBoxModel>()))) };
// The title block of a page reads "TITLE: <title>" and "SHEET: <code>": the title is the words after
// "TITLE:" on its line, the code the word after "SHEET:".
PDFPageInfoModel PageInfo(UglyToad.PdfPig.Content.Page page)
{
    var words = page.GetWords().ToList();
    var title = words.FirstOrDefault(w => w.Text == "TITLE:");
    var sheet = words.FindIndex(w => w.Text == "SHEET:");
    return new PDFPageInfoModel
    {
        PageNumber = page.Number,
        DrawingTitle = title == null ? null : string.Join(" ", words.Where(w => w != title && Math.Abs(w.BoundingBox.Bottom - title.BoundingBox.Bottom) < 1 && w.BoundingBox.Left > title.BoundingBox.Left).Select(w => w.Text)),
        DrawingCode = sheet < 0 || sheet + 1 >= words.Count ? null : words[sheet + 1].Text
    };
}
DocumentProcessingModel Params(Doc doc) => doc.Params ?? new DocumentProcessingModel { Resolution = 300, PageProcessingModels = doc.Pdf == null ? new List<PageProcessingModel>() : Pdf(doc, pdf => pdf.GetPages().Select(p => new PageProcessingModel { PageNumber = p.Number, PageSections = new List<PageSectionModel>(), CustomLabelsDetection = new List<ProcessingBaseModel>(), DoorLabelsDetection = new List<ProcessingBaseModel>(), ExcludeAreas = new List<ExcludeAreaModel>(), RoomLabelsDetection = new List<ProcessingBaseModel>(), SymbolsDetection = new List<ProcessingBaseModel>(), TablesExtraction = new List<TableExtractionModel>(), WallLabelsDetection = new List<ProcessingBaseModel>(), WindowLabelsDetection = new List<ProcessingBaseModel>() }).ToList()) };
// Results, from the parameters kept: for each section to process, joints at the four corners of its
// box (pixels at 300 DPI) as fractions of the page; walls between neighbouring corners; one room
// through the four joints; one window on the first wall; one door with the section's box.
DocumentProcessingResultModel Compute(Doc doc)
{
    var parms = Params(doc);
    return new DocumentProcessingResultModel
    {
        DocumentProcessingParams = parms,
        PageProcessingResults = (parms.PageProcessingModels ?? new List<PageProcessingModel>()).Select(pm =>
        {
            var (w, h) = Pdf(doc, pdf => pdf.NumberOfPages >= pm.PageNumber && pm.PageNumber > 0 ? (pdf.GetPage(pm.PageNumber).Width * 300 / 72, pdf.GetPage(pm.PageNumber).Height * 300 / 72) : (3600.0, 2700.0));
            var sections = (pm.PageSections ?? new List<PageSectionModel>()).Where(s => s.IncludeInProcessing && s.Options?.IncludeSection != false && s.BoundingBox != null).ToList();
            var box = (PageSectionModel s) => new NormalizedBoundingBoxModel { Left = s.BoundingBox.Left / w, Top = s.BoundingBox.Top / h, Right = s.BoundingBox.Right / w, Bottom = s.BoundingBox.Bottom / h, Width = (s.BoundingBox.Right - s.BoundingBox.Left) / w, Height = (s.BoundingBox.Bottom - s.BoundingBox.Top) / h };
            return new PageProcessingResultModel
            {
                PageNumber = pm.PageNumber,
                DoorsDetectionResults = sections.Select(s => new DoorsDetectionResultModel { DoorsResults = s.Options?.IncludeDoors == true ? new List<DoorModel> { new() { BoundingBox = box(s) } } : new List<DoorModel>() }).ToList(),
                WallsDetectionResults = sections.Select(s =>
                {
                    var b = box(s);
                    var joints = new[] { (b.Left, b.Top), (b.Right, b.Top), (b.Right, b.Bottom), (b.Left, b.Bottom) }.ToDictionary(_ => Guid.NewGuid().ToString(), p => new Joint { X = p.Item1, Y = p.Item2 });
                    var ids = joints.Keys.ToList();
                    var walls = s.Options?.IncludeWalls == true ? Enumerable.Range(0, 4).ToDictionary(_ => Guid.NewGuid().ToString(), i => new WallModel { J1 = ids[i], J2 = ids[(i + 1) % 4] }) : new Dictionary<string, WallModel>();
                    return new WallsDetectionResultModel
                    {
                        Joints = new JointsResultModel { JointsResults = joints },
                        Walls = new WallsResultModel { WallsResults = walls },
                        Rooms = new RoomsResultModel { RoomsResults = s.Options?.IncludeRooms == true ? new Dictionary<string, RoomModel> { [Guid.NewGuid().ToString()] = new() { Joints = ids } } : new Dictionary<string, RoomModel>() },
                        Windows = new WindowsResultModel { WindowsResults = s.Options?.IncludeWindowLabels == true && walls.Count > 0 ? new Dictionary<string, WallModel> { [Guid.NewGuid().ToString()] = walls.Values.First() } : new Dictionary<string, WallModel>() }
                    };
                }).ToList()
            };
        }).ToList()
    };
}
DocumentProcessingResultModel ResultsOf(Doc doc) => doc.Results ?? Compute(doc);
Doc NewDoc(Guid? project, string? name, byte[]? pdf)
{
    var doc = new Doc { Pdf = pdf, Preprocessing = preprocessed ? 2 : 0, Info = new JObject { ["id"] = Guid.NewGuid(), ["projectId"] = project, ["name"] = name } };
    docs[(Guid)doc.Info["id"]!] = doc;
    if (pdf != null) Pdf(doc, p => p.GetPages().Select(page => Put("page", new JObject { ["documentId"] = doc.Id, ["pageNumber"] = page.Number })).ToList());
    return doc;
}
JObject? Page(Guid pageId) => Get("page", pageId);
T? WithPage<T>(Guid pageId, Func<Doc, UglyToad.PdfPig.Content.Page, T> answer) => Page(pageId) is { } page && docs.TryGetValue((Guid)page["documentId"]!, out var doc) && doc.Pdf != null ? Pdf(doc, pdf => (int)page["pageNumber"]! <= pdf.NumberOfPages ? answer(doc, pdf.GetPage((int)page["pageNumber"]!)) : default) : default;
int Count(DocumentProcessingResultModel r, Func<WallsDetectionResultModel, int> count) => r.PageProcessingResults?.Sum(p => p.WallsDetectionResults?.Sum(count) ?? 0) ?? 0;
JObject Totals(DocumentProcessingResultModel r) => new() { ["walls"] = Count(r, c => c.Walls.WallsResults.Count), ["rooms"] = Count(r, c => c.Rooms.RoomsResults.Count), ["windows"] = Count(r, c => c.Windows.WindowsResults.Count), ["doors"] = r.PageProcessingResults?.Sum(p => p.DoorsDetectionResults.Sum(d => d.DoorsResults.Count)) ?? 0 };
JObject PageOf(List<JObject> items, int? size, int? number) => new() { ["items"] = new JArray(items.Skip((size ?? 10) * ((number ?? 1) - 1)).Take(size ?? 10)), ["totalCount"] = items.Count, ["pageSize"] = size ?? 10, ["pageNumber"] = number ?? 1 };
void Map(string verb, string route, Delegate handler) => app.MapMethods("/api/" + route, new[] { verb }, handler);

app.MapGet("/files/{id}", (Guid id) => files.TryGetValue(id, out var file) ? Results.Bytes(file.Data, file.Type) : Results.NotFound());

// Sign-in, projects and upload, page-section detection.
Map("POST", "Login", async (HttpRequest r) => To<CredentialsModel>(await B(r)) is { } c && c.UserName == userName && c.Password == password && userName != "" ? J(new LoginResultModel { Token = Guid.NewGuid().ToString("N").Also(t => tokens[t] = userName) }) : Results.Unauthorized());
// One section around the dark pixels (luminance under 128), as fractions of the image; its name box is the section's bottom tenth.
Map("POST", "DetectPageSections", async (HttpRequest r) =>
{
    using var image = Image.Load<Rgb24>((await r.ReadFormAsync()).Files[0].OpenReadStream());
    int left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
    image.ProcessPixelRows(rows => { for (var y = 0; y < rows.Height; y++) { var row = rows.GetRowSpan(y); for (var x = 0; x < row.Length; x++) if (0.299 * row[x].R + 0.587 * row[x].G + 0.114 * row[x].B < 128) { left = Math.Min(left, x); right = Math.Max(right, x); top = Math.Min(top, y); bottom = Math.Max(bottom, y); } } });
    double x0 = (double)left / image.Width, y0 = (double)top / image.Height, width = (right + 1.0 - left) / image.Width, height = (bottom + 1.0 - top) / image.Height;
    return J(new DetectPageSectionsResultModel { PageSections = right < 0 ? new List<DetectPageSectionResultModel>() : new List<DetectPageSectionResultModel> { new() { X = x0, Y = y0, Width = width, Height = height, Names = new List<DetectPageSectionNameModel> { new() { X = x0, Y = y0 + height * 0.9, Width = width, Height = height * 0.1 } } } } });
});
Map("POST", "CreateProject", async (HttpRequest r) => J(Put("project", await B(r)).ToObject<ProjectModel>()));
Map("POST", "AddDocument2", async (Guid projectId, string? documentName, HttpRequest r) => Get("project", projectId) == null ? Results.NotFound() : J(new DocumentModel { Id = NewDoc(projectId, documentName, await ReadFile(r)).Id }));

// Documents.
Map("GET", "Documents", (Guid documentID) => WithDoc(documentID, d => d.Info));
Map("POST", "DocumentType", async (Guid documentID, HttpRequest r) => { var body = await B(r); return WithDoc(documentID, d => { d.Info["documentType"] = body; return d.Info; }); });
Map("POST", "SetConstructionType", async (Guid documentID, HttpRequest r) => { var body = await B(r); return WithDoc(documentID, d => { d.Info["constructionType"] = body; return d.Info; }); });
Map("GET", "RemoveConstructionType", (Guid documentID) => WithDoc(documentID, d => { d.Info.Remove("constructionType"); return d.Info; }));
// A section of the document: the page section kept in its parameters with that id.
Map("GET", "Documents2", (Guid documentId, Guid sectionId) => WithDoc(documentId, d => Params(d).PageProcessingModels?.SelectMany(p => p.PageSections ?? new List<PageSectionModel>()).FirstOrDefault(s => s.Id == sectionId)));
// The lowest page number among the page models kept.
Map("GET", "FirstPageNumber", (Guid documentId) => WithDoc(documentId, d => Params(d).PageProcessingModels?.Min(p => (int?)p.PageNumber) ?? 0));
// Whether the results hold walls, rooms, windows and doors.
Map("GET", "ObjectsPresence", (Guid documentId) => WithDoc(documentId, d => new JObject(Totals(ResultsOf(d)).Properties().Select(p => new JProperty(p.Name, (int)p.Value > 0)))));
// A document can be corrected once it has results that were set.
Map("GET", "CorrectionDocument", (Guid documentId) => WithDoc(documentId, d => d.Results != null));
Map("GET", "MigrateData", (Guid documentId) => WithDoc(documentId, d => d.Results = ResultsOf(d)));

// Pages: one page a page of the PDF, made at the upload, and the pages added.
Map("GET", "PagesAll", (Guid documentID) => WithDoc(documentID, d => All("page", p => Is(p, "documentId", documentID))));
Map("GET", "Pages", (Guid pageID) => OrNotFound(Page(pageID)));
Map("POST", "GetPages", async (HttpRequest r) => J(To<List<Guid>>(await B(r)).Select(Page).Where(p => p != null)));
Map("POST", "AddPage", async (Guid documentID, HttpRequest r) => { var body = (JObject)await B(r); return WithDoc(documentID, d => { body["documentId"] = documentID; body["pageNumber"] ??= All("page", p => Is(p, "documentId", documentID)).Count + 1; return Put("page", body); }); });
// Merging keeps the request as a task of kind "MergePages" and answers its id.
Map("POST", "MergePages", async (HttpRequest r) => J((Guid)Put("task", new JObject { ["taskName"] = "MergePages", ["request"] = await B(r) })["id"]!));
Map("GET", "GetPageResultId", (Guid documentId, int pageNumber) => WithDoc(documentId, d => All("page", p => Is(p, "documentId", documentId) && (int)p["pageNumber"]! == pageNumber).FirstOrDefault()?["id"]));

// Sharing: a share holds its document, a signature and the access duration sent.
Map("POST", "ShareDocument", async (Guid documentID, HttpRequest r) => { var body = await B(r); return WithDoc(documentID, d => Put("share", new JObject { ["documentId"] = documentID, ["sig"] = Guid.NewGuid().ToString("N"), ["access"] = body })); });
Map("GET", "UnshareDocument", (Guid documentID) => WithDoc(documentID, d => new JObject { ["documentId"] = documentID, ["removed"] = All("share", s => Is(s, "documentId", documentID)).Count(s => Remove("share", s["id"])) }));
Map("POST", "ExtendShareDocument", async (Guid sharedId, HttpRequest r) => { var body = await B(r); return OrNotFound(Get("share", sharedId) is { } s ? s.Also(x => x["access"] = body) : null); });
bool Shared(Guid documentID, string? sig) => All("share", s => Is(s, "documentId", documentID) && (sig == null || Is(s, "sig", sig))).Count > 0;
Map("GET", "SharedDocument", (Guid documentID, string sig) => WithDoc(documentID, d => Shared(documentID, sig) ? d.Info : null));
Map("POST", "SharedDocumentSasUri", (Guid documentID, string sig, HttpRequest r) => WithDoc(documentID, d => Shared(documentID, sig) ? Link(r, d.Pdf ?? Array.Empty<byte>(), "application/pdf") : null));
Map("POST", "SharedContentAttributeSasUri", (Guid documentID, Guid contentAttributeId, HttpRequest r) => WithDoc(documentID, d => Shared(documentID, null) ? Attribute(r, documentID, contentAttributeId) : null));

// Storage links and content attributes.
Map("POST", "DocumentSasUri", (Guid documentID, HttpRequest r) => WithDoc(documentID, d => Link(r, d.Pdf ?? Array.Empty<byte>(), "application/pdf")));
Map("GET", "DocumentSasUri", (Guid documentID, HttpRequest r) => WithDoc(documentID, d => Link(r, d.Pdf ?? Array.Empty<byte>(), "application/pdf")));
Uri? Attribute(HttpRequest r, Guid documentID, Guid id) => Get("attribute", id) is { } a && Is(a, "documentId", documentID) ? JsonLink(r, a["content"]) : null;
Map("POST", "ContentAttributeSasUri", (Guid documentID, Guid contentAttributeId, HttpRequest r) => WithDoc(documentID, d => Attribute(r, documentID, contentAttributeId)));
Map("GET", "ContentAttributeSasUri", (Guid documentID, Guid contentAttributeId, HttpRequest r) => WithDoc(documentID, d => Attribute(r, documentID, contentAttributeId)));
Map("POST", "DocumentAddContentAttribute", async (Guid documentID, HttpRequest r) => { var body = await B(r); return WithDoc(documentID, d => Put("attribute", new JObject { ["documentId"] = documentID, ["content"] = body })); });
Map("POST", "SetStringContentAttribute", async (Guid documentId, string? tag, HttpRequest r) => { var body = await B(r); return WithDoc(documentId, d => Put("attribute", new JObject { ["documentId"] = documentId, ["tag"] = tag, ["content"] = body })["id"]); });
Map("GET", "DocumentSetProcessingParamsImage", (Guid documentID, Guid imageId, string? imageUri, string? userTag, string? userData) => WithDoc(documentID, d => Put("image", new JObject { ["imageUri"] = imageUri, ["userData"] = userData }, $"{documentID}/{imageId}/{userTag}") != null));
Map("GET", "DocumentParamsImageExists", (Guid documentID, Guid imageId, string? userTag) => WithDoc(documentID, d => Get("image", $"{documentID}/{imageId}/{userTag}") != null));
Map("POST", "DocumentParamsImageSasUri", (Guid documentID, Guid imageId, string? userTag, HttpRequest r) => WithDoc(documentID, d => Get("image", $"{documentID}/{imageId}/{userTag}") is { } i ? JsonLink(r, i) : null));

// PDF info and page text: read from the PDF unless set.
Map("GET", "PDFDocumetInfo", (Guid documentID) => WithDoc(documentID, d => d.Info["pdfInfo"] ?? JToken.FromObject(new PDFDocInfoModel { PagesInfo = d.Pdf == null ? new List<PDFPageInfoModel>() : Pdf(d, pdf => pdf.GetPages().Select(PageInfo).ToList()) })));
Map("POST", "SetPDFDocumetInfo", async (Guid documentID, HttpRequest r) => { var body = await B(r); return WithDoc(documentID, d => d.Info["pdfInfo"] = body); });
Map("POST", "SetPDFDocumetPageText", async (Guid documentID, int pageNumber, HttpRequest r) => { var body = await B(r); return WithDoc(documentID, d => Put("pagetext", body, $"{documentID}/{pageNumber}") != null); });
Map("GET", "GetPDFDocumetPageText", (Guid documentID, int pageNumber) => WithDoc(documentID, d => Get("pagetext", $"{documentID}/{pageNumber}") ?? (!HasPages(d, new[] { pageNumber }) ? null : Pdf(d, pdf => new JObject { ["pageNumber"] = pageNumber, ["text"] = Words(pdf.GetPage(pageNumber)) }))));

// Processing parameters, submit and progress: preprocessing for two polls after the upload,
// processing for four polls after a submit, reporting progress 0, 0.25, 0.5, 0.75.
Map("GET", "DocumentGetProcessingParms", (Guid documentID) => WithDoc(documentID, Params));
Map("GET", "DocumentGetProcessingParms2", (Guid documentID) => WithDoc(documentID, Params));
Map("POST", "DocumentSetProcessingParms", async (Guid documentID, HttpRequest r) => { var body = To<DocumentProcessingModel>(await B(r)); return WithDoc(documentID, d => (d.Params = body) != null); });
Map("GET", "SubmitDocument", (Guid documentId) => WithDoc(documentId, d => { d.Results = null; d.Processing = 0; return true; }));
Map("GET", "IsInProgress", (Guid documentId) => WithDoc(documentId, d => d.Poll()));
Map("GET", "TaskStatusAll", (Guid documentID) => WithDoc(documentID, d => All("status", s => Is(s, "subjectId", documentID))));

// Processing results: computed from the parameters unless set.
Map("GET", "DocumentGetProcessingResults", (Guid documentId) => WithDoc(documentId, ResultsOf));
Map("GET", "DocumentGetProcessingResults2", (Guid documentId) => WithDoc(documentId, ResultsOf));
Map("GET", "DocumentGetProcessingResults3", (Guid documentId, int pageNumber) => WithDoc(documentId, d => To<DocumentProcessingResultModel>(JToken.FromObject(ResultsOf(d), JsonSerializer.Create(settings))).Also(x => x.PageProcessingResults = x.PageProcessingResults.Where(p => p.PageNumber == pageNumber).ToList())));
Map("GET", "DocumentGetCommonProcessingResults", (Guid documentId) => WithDoc(documentId, ResultsOf));
Map("POST", "DocumentSetProcessingResults", async (Guid documentId, HttpRequest r) => { var body = To<DocumentProcessingResultModel>(await B(r)); return WithDoc(documentId, d => (d.Results = body) != null); });
// Updating takes the named property from the results sent; false when they do not hold it.
async Task<IResult> Update(Guid documentId, string? propertyName, HttpRequest r) { var body = (JObject)await B(r); return WithDoc(documentId, d => { var kept = JObject.FromObject(ResultsOf(d), JsonSerializer.Create(settings)); if (propertyName == null || body[propertyName] == null) return false; kept[propertyName] = body[propertyName]; d.Results = To<DocumentProcessingResultModel>(kept); return true; }); }
Map("POST", "DocumentUpdateProcessingResults", (Guid documentId, string? propertyName, HttpRequest r) => Update(documentId, propertyName, r));
Map("POST", "DocumentUpdateProcessingResults2", (Guid documentId, string? propertyName, HttpRequest r) => Update(documentId, propertyName, r));
// Normalizing keeps the computed results as the document's own.
Map("GET", "DocumentNormalizeProcessingResults", (Guid documentId) => WithDoc(documentId, d => (d.Results = ResultsOf(d)) != null));
// Each section included in processing is marked processed; true when there was one.
Map("GET", "UpdateProcessedSections", (Guid documentId) => WithDoc(documentId, d => { var sections = Params(d).PageProcessingModels?.SelectMany(p => p.PageSections ?? new List<PageSectionModel>()).Where(s => s.IncludeInProcessing).ToList() ?? new(); sections.ForEach(s => s.IsResultsSection = true); d.Params = d.Params ?? Params(d); return sections.Count > 0; }));
Map("POST", "SaveChanges", async (Guid documentId, HttpRequest r) => { var body = await B(r); return WithDoc(documentId, d => Put("change", new JObject { ["documentId"] = documentId, ["changes"] = body })); });
Map("GET", "SaveOldResults", (Guid documentId) => WithDoc(documentId, d => { Put("version", new JObject { ["documentId"] = documentId, ["results"] = JToken.FromObject(ResultsOf(d)) }); return ResultsOf(d); }));
// Test answers the results sent, with the document's parameters in them.
Map("POST", "Test", async (Guid documentId, HttpRequest r) => { var body = To<DocumentProcessingResultModel>(await B(r)); return WithDoc(documentId, d => body.Also(b => b.DocumentProcessingParams = Params(d))); });
Map("POST", "UpdateTableMatching", async (Guid documentId, HttpRequest r) => { var body = await B(r); return WithDoc(documentId, d => { Put("table", body, documentId); return ResultsOf(d); }); });

// Processing errors, kept by document and task.
Map("POST", "AddProcessingError", async (Guid documentId, Guid? taskId, HttpRequest r) => { var body = await B(r); return WithDoc(documentId, d => Put("error", new JObject { ["documentId"] = documentId, ["taskId"] = taskId, ["error"] = body }) != null); });
Map("POST", "AddProcessingError2", async (Guid documentId, Guid? taskId, HttpRequest r) => { var body = await B(r); return WithDoc(documentId, d => Put("error", new JObject { ["documentId"] = documentId, ["taskId"] = taskId, ["error"] = body }) != null); });
Map("GET", "ClearProcessingError", (Guid documentId, Guid? taskId) => WithDoc(documentId, d => All("error", e => Is(e, "documentId", documentId) && (taskId == null || Is(e, "taskId", taskId))).Count(e => Remove("error", e["id"])) > 0));
Map("GET", "AutoProcessingErrorState", (Guid documentId, string? errorText) => WithDoc(documentId, d => Put("error", new JObject { ["documentId"] = documentId, ["error"] = errorText })));

// Versions: a saved version holds the results of its time.
Map("GET", "SaveProcessingVersion", (Guid documentId) => WithDoc(documentId, d => Put("version", new JObject { ["documentId"] = documentId, ["results"] = JToken.FromObject(ResultsOf(d)) }) != null));
Map("GET", "GetProcessingVersions", (Guid documentId) => WithDoc(documentId, d => new JObject { ["versions"] = new JArray(All("version", v => Is(v, "documentId", documentId)).Select(v => v["id"])) }));
Map("GET", "GetProcessingResult", (Guid documentId, Guid versionId) => WithDoc(documentId, d => Get("version", versionId) is { } v && Is(v, "documentId", documentId) ? v["results"] : null));

// Exports: a report is a new document of the project that holds the totals of the results.
Map("POST", "ExportResultsReportModel", async (Guid documentId, string? documentName, HttpRequest r) => { var body = await B(r); return WithDoc(documentId, d => NewDoc((Guid?)d.Info["projectId"], documentName, null).Also(n => n.Info["report"] = Totals(ResultsOf(d)).Also(t => t["request"] = body)).Info); });
Map("GET", "ExportResults", (Guid documentId, string? documentName) => WithDoc(documentId, d => NewDoc((Guid?)d.Info["projectId"], documentName, null).Also(n => n.Info["report"] = Totals(ResultsOf(d))).Info));
Map("GET", "ExportResultsTo", (Guid documentId, string? to, string? data) => WithDoc(documentId, d => Put("export", new JObject { ["documentId"] = documentId, ["to"] = to, ["data"] = data, ["totals"] = Totals(ResultsOf(d)) })["id"]));
Map("GET", "ExportResultsUri", (Guid documentId, HttpRequest r) => WithDoc(documentId, d => JsonLink(r, ResultsOf(d))));
// The tables are a CSV of the tables to extract: page, name, type.
Map("GET", "ExportTables", (Guid documentId) => docs.TryGetValue(documentId, out var d) ? Results.Text("page,name,type\n" + string.Concat(Params(d).PageProcessingModels.SelectMany(p => (p.TablesExtraction ?? new List<TableExtractionModel>()).Select(t => $"{p.PageNumber},{t.Name},{t.Type}\n"))), "text/csv") : Results.NotFound());
Map("GET", "ExportDocumentWithAttributes", (Guid documentId) => WithDoc(documentId, d => new JObject(d.Info.Properties()) { ["attributes"] = new JArray(All("attribute", a => Is(a, "documentId", documentId))) }));

// Annotations.
Map("POST", "DocumentAnnotation", (Guid documentID, string? annotation) => WithDoc(documentID, d => d.Info["annotation"] = annotation));
Map("GET", "DocumentAnnotation", (Guid documentID) => WithDoc(documentID, d => d.Info["annotation"] is JValue { Type: JTokenType.String } a ? new JObject { ["xfdf"] = a } : null));

// Auto-processing: one whole-page section for each page asked for, with the parts asked for.
DocumentProcessingModel AutoParams(Doc doc, IEnumerable<int> pages, bool walls, bool doors, bool windows, bool rooms) => Params(doc).Also(p => p.PageProcessingModels = p.PageProcessingModels.Where(m => pages.Contains(m.PageNumber)).Select(m => m.Also(x => x.PageSections = new List<PageSectionModel> { new() { Id = Guid.NewGuid(), IncludeInProcessing = true, Options = new SectionProcessingOptions { IncludeSection = true, IncludeWalls = walls, IncludeDoors = doors, IncludeWindowLabels = windows, IncludeRooms = rooms }, BoundingBox = Pdf(doc, pdf => new NormalizedBoundingBoxModel { Right = pdf.GetPage(m.PageNumber).Width * 300 / 72, Bottom = pdf.GetPage(m.PageNumber).Height * 300 / 72 }) } })).ToList());
Map("POST", "AutoProcessing", async ([Microsoft.AspNetCore.Mvc.FromQuery] int[] pageNumbers, bool? includeWalls, bool? includeDoors, bool? includeWindows, bool? includeRooms, HttpRequest r) => { var d = NewDoc(null, null, await ReadFile(r)); d.Params = AutoParams(d, pageNumbers, includeWalls == true, includeDoors == true, includeWindows == true, includeRooms == true); d.Processing = 0; return J(d.Id); });
Map("PUT", "AutoProcessing", async (HttpRequest r) => { var b = await B(r); return WithDoc((Guid?)b["documentId"] ?? Guid.Empty, d => { d.Params = AutoParams(d, b["pageNumbers"]?.ToObject<int[]>() ?? Array.Empty<int>(), (bool?)b["includeWalls"] == true, (bool?)b["includeDoors"] == true, (bool?)b["includeWindows"] == true, (bool?)b["includeRooms"] == true); d.Results = null; d.Processing = 0; return d.Id; }); });
Map("GET", "AutoProcessingResults", (Guid documentId) => WithDoc(documentId, ResultsOf));

// Rooms redrawing: the parameters are kept as content with an id, the result as it was sent.
Map("POST", "DocumentRoomsRedrawing", async (Guid documentId, HttpRequest r) => { var body = await B(r); return WithDoc(documentId, d => (d.Info["redrawingContentId"] = Put("attribute", new JObject { ["documentId"] = documentId, ["content"] = body })["id"]) != null); });
Map("GET", "DocumentRoomsRedrawingParamsContentId", (Guid documentId) => WithDoc(documentId, d => d.Info["redrawingContentId"]));
Map("POST", "DocumentRoomsRedrawingResult", async (Guid documentId, HttpRequest r) => { var body = await B(r); return WithDoc(documentId, d => (d.Info["redrawingResult"] = body) != null); });
Map("GET", "DocumentRoomsRedrawingResult", (Guid documentId) => WithDoc(documentId, d => d.Info["redrawingResult"]));

// Summary and validation: a summary is the totals of the results; a document is valid when it
// has a PDF and no processing error, and each validation is kept for the user who asked.
Map("GET", "InitSummary", (Guid documentId) => WithDoc(documentId, d => new JObject { ["documentId"] = documentId, ["pages"] = d.Pdf == null ? 0 : Pdf(d, p => p.NumberOfPages), ["sections"] = Params(d).PageProcessingModels.Sum(p => p.PageSections?.Count ?? 0) }));
Map("POST", "Summary", async (HttpRequest r) => { var b = await B(r); return WithDoc((Guid?)b["documentId"] ?? Guid.Empty, d => Totals(ResultsOf(d)).Also(t => t["documentId"] = d.Id)); });
JObject Validate(Doc d, string user) { var errors = All("error", e => Is(e, "documentId", d.Id)); return Put("validation", new JObject { ["documentId"] = d.Id, ["userId"] = user, ["isValid"] = d.Pdf != null && errors.Count == 0, ["errors"] = new JArray(errors.Select(e => e["error"])) }); }
Map("GET", "ValidateDocument", (Guid documentId, HttpRequest r) => WithDoc(documentId, d => Validate(d, User(r))));
Map("GET", "ValidateDocumentHistory", (Guid documentId) => WithDoc(documentId, d => new JObject { ["documentId"] = documentId, ["history"] = new JArray(All("validation", v => Is(v, "documentId", documentId))) }));
Map("GET", "ValidateDocumentHistoryForUser", (string userId, int? count) => J(new JObject { ["userId"] = userId, ["history"] = new JArray(All("validation", v => Is(v, "userId", userId)).TakeLast(count ?? int.MaxValue)) }));

// Line detection: the straight strokes of the page (see Lines); a column schedule splits them
// into vertical lines at least minColumnHight pixels long and horizontal lines; grouped, the
// vertical lines are grouped by their x.
Map("POST", "DetectLines", async (Guid documentID, int? pageNumber, int? minimumLineLength, HttpRequest r) => { var box = To<NormalizedBoundingBoxModel>(await B(r)); return WithDoc(documentID, d => !HasPages(d, new[] { pageNumber ?? 1 }) ? null : Pdf(d, pdf => Lines(pdf.GetPage(pageNumber ?? 1), minimumLineLength ?? 0, box))); });
Map("POST", "DetectColumnScheduleLines", async (Guid documentID, int? pageNumber, int? minimumLineLength, int? minColumnHight, HttpRequest r) => { var box = To<NormalizedBoundingBoxModel>(await B(r)); return WithDoc(documentID, d => !HasPages(d, new[] { pageNumber ?? 1 }) ? null : Pdf(d, pdf => ScheduleLines(Lines(pdf.GetPage(pageNumber ?? 1), minimumLineLength ?? 0, box), minColumnHight ?? 0))); });
Map("POST", "DetectSectionLines", async (Guid documentID, HttpRequest r) => { var b = await B(r); return WithDoc(documentID, d => !HasPages(d, b.Select(q => (int)q["pageNumber"]!)) ? null : b.Select(q => LineRequest(d, q, l => new JArray(l))).ToList()); });
Map("POST", "DetectSectionColumnScheduleLines", async (Guid documentID, HttpRequest r) => { var b = await B(r); return WithDoc(documentID, d => !HasPages(d, b.Select(q => (int)q["pageNumber"]!)) ? null : b.Select(q => LineRequest(d, q, l => ScheduleLines(l, (int?)q["minColumnHight"] ?? 0))).ToList()); });
Map("POST", "DetectSectionGroupedColumnScheduleLines", async (Guid documentID, HttpRequest r) => { var b = await B(r); return WithDoc(documentID, d => !HasPages(d, b.Select(q => (int)q["pageNumber"]!)) ? null : b.Select(q => LineRequest(d, q, l => new JArray(ScheduleLines(l, (int?)q["minColumnHight"] ?? 0)["verticalLines"]!.GroupBy(v => Math.Round((double)v["x1"]!, 4)).Select(g => new JObject { ["x"] = g.Key, ["lines"] = new JArray(g) })))).ToList()); });

// Legends and object attributes, kept by document or page and by name.
Map("POST", "Legend", async (Guid documentID, HttpRequest r) => { var body = await B(r); return WithDoc(documentID, d => d.Info["legends"] = body); });
Map("GET", "LegendAll", (Guid documentID) => WithDoc(documentID, d => d.Info["legends"] ?? new JArray()));
Map("POST", "SetDocumentObjectAttribute", async (Guid documentId, HttpRequest r) => { var body = (JObject)await B(r); return WithDoc(documentId, d => Put("docattr", body.Also(b => b["name"] ??= ""), $"{documentId}/{body["name"]}")); });
Map("GET", "GetDocumentObjectAttribute", (Guid documentId, string name) => WithDoc(documentId, d => Get("docattr", $"{documentId}/{name}")));
Map("DELETE", "DeleteDocumentObjectAttribute", (Guid documentId, string name) => WithDoc(documentId, d => Remove("docattr", $"{documentId}/{name}")));
Map("POST", "SetPageObjectAttribute", async (Guid pageID, HttpRequest r) => { var body = (JObject)await B(r); return OrNotFound(Page(pageID) == null ? null : Put("pageattr", body.Also(b => b["name"] ??= ""), $"{pageID}/{body["name"]}")); });
Map("GET", "GetPageObjectAttribute", (Guid pageID, string name) => OrNotFound(Get("pageattr", $"{pageID}/{name}")));
Map("DELETE", "DeletePageObjectAttribute", (Guid pageID, string name) => Page(pageID) == null ? Results.NotFound() : J(Remove("pageattr", $"{pageID}/{name}")));

// Page classification: each page is classed by the last word of its drawing title (for
// example PLAN), read inside the box sent when there is one; the class is kept as the page's
// "classification" attribute and the operation, done, answers its id.
Guid Classify(Doc d, NormalizedBoundingBoxModel? box)
{
    foreach (var page in All("page", p => Is(p, "documentId", d.Id)))
        WithPage((Guid)page["id"]!, (doc, pdf) => Put("pageattr", new JObject { ["name"] = "classification", ["value"] = (box == null ? PageInfo(pdf).DrawingTitle : Words(pdf, new PdfRectangle(box.Left * pdf.Width, (1 - box.Bottom) * pdf.Height, box.Right * pdf.Width, (1 - box.Top) * pdf.Height)))?.Split(' ').Last() }, $"{page["id"]}/classification"));
    return (Guid)Put("operation", new JObject { ["documentId"] = d.Id, ["state"] = 1 })["id"]!;
}
Map("GET", "DocumentStartPageClassification", (Guid documentId) => WithDoc(documentId, d => Classify(d, null)));
Map("POST", "DocumentStartPageClassificationBoundingBox", async (Guid documentId, HttpRequest r) => { var b = await B(r); return WithDoc(documentId, d => Classify(d, b["boundingBox"]?.ToObject<NormalizedBoundingBoxModel>())); });

// Email: kept in the outbox; the document it names must exist.
Map("POST", "SendDocumentProcessedEmail", async (HttpRequest r) => { var b = await B(r); return WithDoc((Guid?)b["documentId"] ?? Guid.Empty, d => Put("email", b)); });

// Folders: a folder has a name and a parent; its content is its child folders whose name holds the filter.
Map("POST", "Folders", async (HttpRequest r) => J(Put("folder", await B(r))["id"]));
Map("GET", "Folders", (Guid id, string? filter) => OrNotFound(Get("folder", id) is { } f ? new JObject(f.Properties()) { ["folders"] = new JArray(All("folder", c => Is(c, "parentId", id) && ((string?)c["name"] ?? "").Contains(filter ?? ""))) } : null));
Map("PUT", "Folders", async (HttpRequest r) => { var b = (JObject)await B(r); return OrNotFound(Get("folder", b["id"]) is { } f ? f.Also(x => x.Merge(b)) : null); });
Map("DELETE", "Folders", (Guid id) => Remove("folder", id) ? Results.Ok() : Results.NotFound());
// Objects can move when every one exists, the target exists, and the target is not one of them.
bool CanMove(JToken b) => Get("folder", b["targetId"]) != null && b["ids"]!.All(i => Get("folder", i) != null && (string?)i != (string?)b["targetId"]);
Map("POST", "CanMove", async (HttpRequest r) => J(new JObject { ["canMove"] = CanMove(await B(r)) }));
Map("POST", "Move", async (HttpRequest r) => { var b = await B(r); if (!CanMove(b)) return Results.NotFound(); foreach (var i in b["ids"]!) Get("folder", i)!["parentId"] = b["targetId"]; return Results.Ok(); });
Map("POST", "Paste", async (HttpRequest r) => { var b = await B(r); if (!CanMove(b)) return Results.NotFound(); foreach (var i in b["ids"]!) Put("folder", new JObject(Get("folder", i)!.Properties().Where(p => p.Name != "created")) { ["parentId"] = b["targetId"] }); return Results.Ok(); });

// Operation states, kept by operation with their task.
Map("POST", "UpdateOperationState", async (HttpRequest r) => { var b = (JObject)await B(r); var old = Get("operation", b["operationId"]); Put("operation", new JObject { ["taskId"] = b["taskId"] ?? old?["taskId"], ["state"] = b["state"] }, b["operationId"]); return J(!JToken.DeepEquals(old?["state"], b["state"])); });
Map("GET", "GetOperationState", (Guid? operationId) => OrNotFound(Get("operation", operationId)?["state"]));
Map("POST", "GetOperationStates", async (HttpRequest r) => J((await B(r)).Where(i => Get("operation", i) != null).ToDictionary(i => (string)i!, i => Get("operation", i)!["state"])));
Map("GET", "GetOperationStatesAll", (Guid taskId) => J(All("operation", o => Is(o, "taskId", taskId))));

// OCR and page files. The OCR of a page is its PDF words, boxes in fractions of the page.
Map("GET", "GetOCRResult", (Guid pageID) => OrNotFound(Get("ocr", pageID) ?? WithPage(pageID, (d, p) => new JObject { ["words"] = new JArray(p.GetWords().Select(w => JObject.FromObject(new { text = w.Text, left = w.BoundingBox.Left / p.Width, top = 1 - w.BoundingBox.Top / p.Height, right = w.BoundingBox.Right / p.Width, bottom = 1 - w.BoundingBox.Bottom / p.Height }))) })));
Map("POST", "OCRResult", async (Guid pageID, HttpRequest r) => { var b = await B(r); return OrNotFound(Page(pageID) == null ? null : Put("ocr", b, pageID) != null); });
// The page's text file is its words; its no-text image is its drawing, the lines of the page.
Map("GET", "PageText", (Guid pageID, string? filename) => OrNotFound(WithPage<bool?>(pageID, (d, p) => (string?)Put("pagefile", new JObject { ["filename"] = filename, ["content"] = Words(p) }, $"{pageID}/text")["content"] != "")));
Map("POST", "PageTextSasUri", (Guid pageID, HttpRequest r) => OrNotFound(WithPage(pageID, (d, p) => Link(r, System.Text.Encoding.UTF8.GetBytes(Words(p)), "text/plain"))));
Map("GET", "PageNoTextImage", (Guid pageID, string? filename) => OrNotFound(WithPage<bool?>(pageID, (d, p) => Put("pagefile", new JObject { ["filename"] = filename, ["content"] = new JArray(Lines(p)) }, $"{pageID}/image")["content"]!.Any())));
Map("POST", "PageNoTextImageSasUri", (Guid pageID, HttpRequest r) => OrNotFound(WithPage(pageID, (d, p) => JsonLink(r, Lines(p)))));
Map("PUT", "SegmentedLines", async (Guid pageID, HttpRequest r) => { var b = await B(r); return OrNotFound(Page(pageID) == null ? null : Put("segments", b, pageID) != null); });
Map("POST", "SegmentedLines", (Guid pageID) => OrNotFound(Get("segments", pageID) ?? WithPage(pageID, (d, p) => new JObject { ["lines"] = new JArray(Lines(p)) })));
Map("GET", "SegmentedLinesFile", (Guid pageId, string? filename) => OrNotFound(Page(pageId) == null ? null : Get("segments", pageId)?.Also(s => s["filename"] = filename) != null));
Map("POST", "PageSasUri", (Guid pageID, HttpRequest r) => OrNotFound(WithPage(pageID, (d, p) => Link(r, d.Pdf!, "application/pdf"))));
Map("GET", "PageSegmentLinesDataExists", (Guid pageID) => OrNotFound(Page(pageID) == null ? null : Get("segments", pageID) != null));
Map("POST", "PageSegmentLinesSasUri", (Guid pageID, HttpRequest r) => OrNotFound(Get("segments", pageID) is { } s ? JsonLink(r, s) : null));

// Processing scheme and fields: a processing belongs to a task; each of its "fields" gets an id.
Map("POST", "CreateProcessing", async (HttpRequest r) => { var b = (JObject)await B(r); var p = Put("processing", b); return J(new JObject { ["id"] = p["id"], ["fieldIds"] = new JObject((b["fields"] as JArray ?? new JArray()).Select(f => new JProperty((string)f["name"]!, Put("field", (JObject)f)["id"]))) }); });
Map("POST", "UpdateProcessing", async (HttpRequest r) => { var b = (JObject)await B(r); return OrNotFound(Get("processing", b["id"])?.Also(p => p.Merge(b))); });
Map("GET", "GetProcessingSchemeByTask", (Guid? taskId) => OrNotFound(All("processing", p => Is(p, "taskId", taskId)).LastOrDefault()));
Map("GET", "GetProcessingFieldValue", (Guid? fieldId) => OrNotFound(Get("field", fieldId)));
Map("POST", "GetProcessingFieldValues", async (HttpRequest r) => J((await B(r)).Where(i => Get("field", i) != null).ToDictionary(i => (string)i!, i => (string?)Get("field", i)!["value"])));
Map("POST", "SetProcessingField", async (HttpRequest r) => { var b = await B(r); return J(Get("field", b["fieldId"]) is { } f && (f["value"] = b["value"]) != null); });

// Service settings: they describe this stand-in, its address, its storage, queue and state.
string Base(HttpRequest r) => $"{r.Scheme}://{r.Host}";
Map("GET", "PrivateFileStorageParam", (HttpRequest r) => J(new JObject { ["url"] = Base(r) + "/files", ["access"] = "private", ["files"] = files.Count }));
Map("GET", "PublicFileStorageParam", (HttpRequest r) => J(new JObject { ["url"] = Base(r) + "/files", ["access"] = "public", ["files"] = files.Count }));
Map("GET", "GetWorkFlowClientParam", (HttpRequest r) => J(new JObject { ["url"] = Base(r) + "/api", ["documents"] = docs.Count, ["tasks"] = All("task").Count }));
Map("GET", "GetUserNotifyParamForUser", (Guid? useId, HttpRequest r) => J(new JObject { ["userId"] = useId, ["url"] = Base(r) + "/api/UserNotify", ["unread"] = All("notify", n => Is(n, "user", User(r)) && !(bool)n["read"]!).Count }));
Map("GET", "GetQueueClientParam", (HttpRequest r) => J(new JObject { ["url"] = Base(r) + "/api", ["queued"] = docs.Values.Count(d => d.Processing >= 0) }));
// The server is idle when no document waits in its queue.
Map("GET", "PollServer", () => J(docs.Values.All(d => d.Processing < 0)));

// Matching and attributes: a group's attributes are the tables of that name to extract of the
// kind (wall or door); the detection types are the parts a section can include; a label matches
// the group with the same name, ignoring case.
List<JObject> GroupAttributes(Doc d, string kind, string? group) => Params(d).PageProcessingModels.SelectMany(p => (p.TablesExtraction ?? new List<TableExtractionModel>()).Where(t => t.Name == group && (t.Type ?? "").Contains(kind, StringComparison.OrdinalIgnoreCase)).Select(t => JObject.FromObject(new { name = t.Name, type = t.Type, pageNumber = p.PageNumber }))).ToList();
Map("GET", "WallGroupAttributes", (Guid documentId, string? groupName) => WithDoc(documentId, d => GroupAttributes(d, "Wall", groupName)));
Map("GET", "DoorGroupAttributes", (Guid documentId, string? groupName) => WithDoc(documentId, d => GroupAttributes(d, "Door", groupName)));
Map("GET", "GetDetectionTypeNames", () => J(typeof(SectionProcessingOptions).GetProperties().Select(p => new JObject { ["name"] = p.Name.Replace("Include", "") })));
Map("POST", "GroupMatching", async (HttpRequest r) => { var b = await B(r); var groups = (b["groups"] ?? new JArray()).Select(g => (string?)g["name"] ?? "").ToList(); return J(new JObject { ["matches"] = new JObject((b["labels"] ?? new JArray()).Select(l => new JProperty((string)l!, groups.FirstOrDefault(g => g.Equals((string?)l, StringComparison.OrdinalIgnoreCase))))) }); });

// Tasks, each kept with the user who made it; a task made is locked until unlocked.
Map("POST", "CreateTask", async (HttpRequest r) => { var b = (JObject)await B(r); b["userName"] ??= User(r); b["locked"] = true; return J(Put("task", b)); });
Map("DELETE", "DeleteTask", (Guid? id) => J(Remove("task", id)));
Map("GET", "Task", (Guid taskId) => OrNotFound(Get("task", taskId)));
Map("GET", "GetTaskIfExists", (Guid taskId) => J(new JObject { ["exists"] = Get("task", taskId) != null, ["task"] = Get("task", taskId) }));
Map("GET", "Subject", (Guid subjectId) => J(All("task", t => Is(t, "subjectId", subjectId))));
Map("GET", "Tasks", (HttpRequest r) => J(All("task", t => Is(t, "userName", User(r)))));
Map("GET", "AllTasks", () => J(All("task")));
Map("GET", "UserTasks", (string? userName) => J(All("task", t => Is(t, "userName", userName))));
Map("POST", "Unlock", async (HttpRequest r) => J(Get("task", await B(r)) is { } t && (bool)t["locked"]! && (t["locked"] = false) != null));
// A task's progress is the "progress" of its newest status (of that task name when one is sent).
Map("GET", "Progress", (Guid id, string? taskName) => Get("task", id) == null ? Results.NotFound() : J((double?)All("status", s => Is(s, "taskId", id) && (taskName == null || Is(s, "taskName", taskName))).LastOrDefault()?["progress"] ?? 0));

// Task statuses, in the order they were made; a page is taken by the page size and number sent.
Map("POST", "CreateTaskStatus", async (HttpRequest r) => J(Put("status", await B(r))));
Map("GET", "TaskStatus", (Guid taskId) => OrNotFound(All("status", s => Is(s, "taskId", taskId)).LastOrDefault()));
Map("GET", "TaskStatusAll2", () => J(All("status")));
Map("GET", "AllTasks2", () => J(All("status")));
Map("GET", "TaskStatusPaging", (int? pageSize, int? pageNumber) => J(PageOf(All("status"), pageSize, pageNumber)));
Map("GET", "AllTaskStatusPaging", (int? pageSize, int? pageNumber) => J(PageOf(All("status"), pageSize, pageNumber)));
Map("GET", "Subject2", (Guid subjectId) => J(All("status", s => Is(s, "subjectId", subjectId))));

// Tenants, kept by the id sent; a tenant is valid while its status is Active.
Map("GET", "TenantsAll", () => J(All("tenant")));
Map("POST", "Tenants", async (HttpRequest r) => { var b = (JObject)await B(r); var id = (string?)b["id"] ?? Guid.NewGuid().ToString(); var isNew = Get("tenant", id) == null; if (isNew) Put("tenant", b.Also(x => x["status"] ??= (int)TenantStatus.Created), id); return J(new JObject { ["id"] = id, ["success"] = isNew }); });
Map("POST", "GetTenants", async (HttpRequest r) => { var b = await B(r); return J(PageOf(All("tenant"), (int?)b["pageSize"], (int?)b["pageNumber"])); });
Map("GET", "Tenants", (string? id) => OrNotFound(Get("tenant", id)));
Map("POST", "Tenants2", async (string? id, HttpRequest r) => { var b = (JObject)await B(r); return OrNotFound(Get("tenant", id)?.Also(t => t.Merge(b))); });
Map("DELETE", "Tenants", (string? id) => J(Remove("tenant", id)));
Map("GET", "Exists", (string tenantId) => J(Get("tenant", tenantId) != null));
Map("GET", "Status", (string tenantId) => OrNotFound(Get("tenant", tenantId)?["status"]));
Map("GET", "Isvalid", (string tenantId) => J(new JObject { ["id"] = tenantId, ["success"] = (int?)Get("tenant", tenantId)?["status"] == (int)TenantStatus.Active }));
Map("POST", "BulkStatus3", async (HttpRequest r) => { var b = await B(r); var missing = b["tenantIds"]!.Where(i => Get("tenant", i) == null).ToList(); foreach (var i in b["tenantIds"]!.Except(missing)) Get("tenant", i)!["status"] = b["status"]; return missing.Count == 0 ? Results.Ok() : Results.NotFound(); });

// User notifications of the signed-in user; markRead, when sent, marks those answered read.
List<JObject> Notes(HttpRequest r, string? markRead, Func<JObject, bool> where) => All("notify", n => Is(n, "user", User(r)) && where(n)).Also(l => { if (markRead != null) l.ForEach(n => n["read"] = true); });
Map("GET", "UserNotify", (string? markRead, HttpRequest r) => J(Notes(r, markRead, _ => true).Select(n => n.DeepClone())));
Map("GET", "DocumentUserNotify", (int? notificationsCount, string? markRead, HttpRequest r) => J(Notes(r, null, n => n["documentId"] != null).TakeLast(notificationsCount ?? int.MaxValue).ToList().Also(l => { if (markRead != null) l.ForEach(n => n["read"] = true); })));
Map("POST", "AddUserNotify", async (HttpRequest r) => { var b = (JObject)await B(r); b["user"] = User(r); b["read"] = false; return J(Put("notify", b)); });
Map("POST", "DeleteUserNotify", async (HttpRequest r) => Remove("notify", await B(r)) ? Results.Ok() : Results.NotFound());
Map("DELETE", "DeleteAllUserNotify", (HttpRequest r) => { Notes(r, null, _ => true).ForEach(n => Remove("notify", n["id"])); return Results.Ok(); });
Map("POST", "MarkReadUserNotify", async (HttpRequest r) => Get("notify", await B(r)) is { } n && (n["read"] = true) != null ? Results.Ok() : Results.NotFound());
Map("POST", "MarkReadUserNotifyList", async (HttpRequest r) => { var ids = (await B(r))["ids"] ?? new JArray(); foreach (var i in ids) if (Get("notify", i) is { } n) n["read"] = true; return Results.Ok(); });

// User preferences, kept by user and key.
Map("POST", "UserPreferences", async (HttpRequest r) => { foreach (JObject p in await B(r)) Put("pref", p.Also(x => x["userId"] = User(r)), $"{User(r)}/{p["key"]}"); return Results.Ok(); });
Map("GET", "UserPreferencesAll", () => J(All("pref")));
Map("GET", "GetAllForUser", (string userId) => J(All("pref", p => Is(p, "userId", userId))));
Map("GET", "UserPreferences", (string key, HttpRequest r) => OrNotFound(Get("pref", $"{User(r)}/{key}")));
Map("DELETE", "UserPreferences", (string key, HttpRequest r) => Remove("pref", $"{User(r)}/{key}") ? Results.Ok() : Results.NotFound());
Map("GET", "UserPreference", (string key, string userId) => OrNotFound(Get("pref", $"{userId}/{key}")));

// Vector bids: bids of a user, scenarios of a bid, sections of a scenario.
Map("POST", "AddBid", async (HttpRequest r) => { Put("bid", await B(r)); return Results.Ok(); });
Map("POST", "GetUserInfo", async (HttpRequest r) => { var b = await B(r); return J(new JObject { ["userId"] = b["userId"], ["bids"] = All("bid", x => JToken.DeepEquals(x["userId"], b["userId"])).Count }); });
Map("POST", "GetBids", async (HttpRequest r) => { var b = await B(r); return J(new JObject { ["bids"] = new JArray(All("bid", x => JToken.DeepEquals(x["userId"], b["userId"]))) }); });
Map("POST", "AddScenarios", async (HttpRequest r) => J(new JObject { ["scenarioId"] = Put("scenario", await B(r))["id"] }));
Map("POST", "GetScenarios", async (HttpRequest r) => { var b = await B(r); return J(new JObject { ["scenarios"] = new JArray(All("scenario", x => JToken.DeepEquals(x["bidId"], b["bidId"]))) }); });
Map("POST", "AddSections", async (HttpRequest r) => { var b = await B(r); return Get("scenario", b["scenarioId"]) == null ? Results.NotFound() : (Put("section", b) != null ? Results.Ok() : Results.NotFound()); });
Map("POST", "GetSections", async (HttpRequest r) => { var b = await B(r); return J(new JObject { ["sections"] = new JArray(All("section", x => JToken.DeepEquals(x["scenarioId"], b["scenarioId"]))) }); });

app.Run();

async Task<byte[]> ReadFile(HttpRequest request) { using var memory = new MemoryStream(); await (await request.ReadFormAsync()).Files[0].CopyToAsync(memory); return memory.ToArray(); }

class Doc
{
    public JObject Info = new();
    public byte[]? Pdf;
    public DocumentProcessingModel? Params;
    public DocumentProcessingResultModel? Results;
    public int Preprocessing = 0;
    public int Processing = -1;
    public Guid Id => (Guid)Info["id"]!;

    public DocumentInProgressModel Poll()
    {
        if (Preprocessing < 2) return new DocumentInProgressModel { IsInPreprocessing = ++Preprocessing > 0 };
        if (Processing < 0 || Processing >= 4) { Processing = -1; return new DocumentInProgressModel { IsInProcessing = false }; }
        return new DocumentInProgressModel { IsInProcessing = true, Progress = Processing++ * 0.25 };
    }
}

static class Extensions
{
    public static T Also<T>(this T value, Action<T> action) { action(value); return value; }
}
