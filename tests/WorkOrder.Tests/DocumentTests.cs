using Newtonsoft.Json.Linq;
using WorkOrder.ClientApi;
using Xunit;
using static WorkOrder.Tests.StandIn;

namespace WorkOrder.Tests;

/// <summary>The document and page calls, through WOWebClient.</summary>
[Collection("stand-in")]
public class DocumentTests
{
    /// <summary>
    /// One instance is shared by every test that uses it, so changing it in one test would change
    /// the sections of the others. A section with these options gives 4 walls, 1 room and no doors.
    /// </summary>
    private static readonly SectionProcessingOptions WallsAndRooms = new() { IncludeSection = true, IncludeWalls = true, IncludeRooms = true };
    private readonly StandIn _standIn;
    private readonly WOWebClient _client;
    /// <summary>
    /// A one-day access duration, used for the share call and for most storage links.
    /// </summary>
    private readonly AccessDurationModel _day = Model<AccessDurationModel>(new { days = 1 });

    public DocumentTests(StandIn standIn)
    {
        _standIn = standIn;
        _client = standIn.Client;
    }

    [Fact]
    public async Task Documents_answer_their_sections_first_page_and_objects()
    {
        var documentId = await _standIn.UploadAsync();
        var section = Section(WallsAndRooms);
        // One section on page 5, so page 5 is the first page with sections and the only page that
        // has objects.
        await _standIn.SetSectionsAsync(documentId, 5, section);

        Assert.Equal(documentId, (await _client.DocumentsAsync(documentId)).Id);
        Assert.Equal(documentId, (await _client.DocumentTypeAsync(documentId, DocumentTypeEnum.Drawing)).Id);
        Assert.Equal(documentId, (await _client.SetConstructionTypeAsync(documentId, Model<ConstructionTypeModel>(new { name = "Wood" }))).Id);
        Assert.Equal(documentId, (await _client.RemoveConstructionTypeAsync(documentId)).Id);
        Assert.Equal(5, await _client.FirstPageNumberAsync(documentId));
        // Documents2Async looks up a section by its id within the document.
        Assert.Equal(section.Id, (Guid)Json(await _client.Documents2Async(documentId, section.Id))["id"]!);
        var presence = Json(await _client.ObjectsPresenceAsync(documentId));
        // The section asked for walls and rooms but not doors, and presence reports exactly that.
        Assert.Equal((true, true, false), ((bool)presence["walls"]!, (bool)presence["rooms"]!, (bool)presence["doors"]!));
        // False until MigrateDataAsync has run on the document, then true.
        Assert.False(await _client.CorrectionDocumentAsync(documentId));
        await _client.MigrateDataAsync(documentId);
        Assert.True(await _client.CorrectionDocumentAsync(documentId));
    }

    [Fact]
    public async Task Pages_are_made_one_a_pdf_page_and_can_be_added_and_merged()
    {
        var documentId = await _standIn.UploadAsync();
        // Page ids in page order, one page for each page of the PDF.
        var ids = (await _client.PagesAllGETAsync(documentId)).Select(p => (Guid)Json(p)["id"]!).ToList();

        Assert.Equal(6, ids.Count);
        Assert.Equal(4, (int)Json(await _client.PagesAsync(ids[3]))["pageNumber"]!);
        // Of the three ids asked for, the unknown third is left out and the two known ones keep
        // their order.
        Assert.Equal(ids.Take(2), (await _client.GetPagesAsync(ids.Take(2).Append(Guid.NewGuid()))).Select(p => (Guid)Json(p)["id"]!));
        // The result id of page 3 is the id of the third page.
        Assert.Equal(ids[2], await _client.GetPageResultIdAsync(documentId, 3));
        // A page added by name takes the next number after the six PDF pages.
        Assert.Equal(7, (int)Json(await _client.AddPageAsync(documentId, Model<CreatePageModel>(new { name = "Extra" })))["pageNumber"]!);
        Assert.Equal(7, (await _client.PagesAllGETAsync(documentId)).Count);
        var merge = await _client.MergePagesAsync(Model<StartMergePagesTaskRequestModel>(new { pageIds = ids }));
        // The merge returns a task id, and that task's stored request repeats the page ids that
        // were sent.
        Assert.Equal(ids, Json(await _client.TaskAsync(merge))["request"]!["pageIds"]!.Select(i => (Guid)i));
    }

    [Fact]
    public async Task Shared_document_opens_with_its_signature_until_unshared()
    {
        var documentId = await _standIn.UploadAsync();
        // The attribute id is kept for the shared attribute link further down.
        var attribute = await _client.SetStringContentAttributeAsync(documentId, "note", "shared note");
        var share = Json(await _client.ShareDocumentAsync(documentId, _day));
        // Everything shared below is opened with this signature.
        var signature = (string)share["sig"]!;

        Assert.Equal(documentId, (await _client.SharedDocumentAsync(documentId, signature)).Id);
        // The share link serves the uploaded PDF byte for byte.
        Assert.Equal(File.ReadAllBytes(PdfPath), await _standIn.Http.GetByteArrayAsync(await _client.SharedDocumentSasUriAsync(documentId, signature, _day)));
        // The string attribute comes back JSON-encoded, which is why the quotes are part of the
        // expected text.
        Assert.Equal("\"shared note\"", await _standIn.Http.GetStringAsync(await _client.SharedContentAttributeSasUriAsync(documentId, attribute, _day)));
        // Extending the share replaces its duration with the 3 days sent.
        Assert.Equal(3, (int)Json(await _client.ExtendShareDocumentAsync((Guid)share["id"]!, Model<AccessDurationModel>(new { days = 3 })))["access"]!["days"]!);
        Assert.Equal(1, (int)Json(await _client.UnshareDocumentAsync(documentId))["removed"]!);
        // After the single share is removed, the same signature gives 404.
        Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => _client.SharedDocumentAsync(documentId, signature))).StatusCode);
    }

    [Fact]
    public async Task Storage_links_serve_the_document_its_attributes_and_images()
    {
        var documentId = await _standIn.UploadAsync();
        // A content attribute built from a model is stored as a JSON object, whereas the named
        // string attribute below is stored as a JSON string.
        var added = Json(await _client.DocumentAddContentAttributeAsync(documentId, Model<CreateDocumentContentAttributeModel>(new { text = "walls" })));
        var tagged = await _client.SetStringContentAttributeAsync(documentId, "tag", "tagged");
        var imageId = Guid.NewGuid();

        Assert.Equal(File.ReadAllBytes(PdfPath), await _standIn.Http.GetByteArrayAsync(await _client.DocumentSasUriGETAsync(documentId)));
        // The POST variant takes an access duration and serves the same bytes as the GET variant.
        Assert.Equal(File.ReadAllBytes(PdfPath), await _standIn.Http.GetByteArrayAsync(await _client.DocumentSasUriPOSTAsync(documentId, _day)));
        Assert.Equal("walls", (string)JObject.Parse(await _standIn.Http.GetStringAsync(await _client.ContentAttributeSasUriGETAsync(documentId, (Guid)added["id"]!)))["text"]!);
        Assert.Equal("\"tagged\"", await _standIn.Http.GetStringAsync(await _client.ContentAttributeSasUriPOSTAsync(documentId, tagged, _day)));
        // The image does not exist until it is set from a URL under the fixture's address, and the
        // link then returns JSON holding the user data that was passed.
        Assert.False(await _client.DocumentParamsImageExistsAsync(documentId, imageId, "plan"));
        Assert.True(await _client.DocumentSetProcessingParamsImageAsync(documentId, imageId, new Uri(_standIn.Url + "/files/plan"), "plan", "first floor"));
        Assert.True(await _client.DocumentParamsImageExistsAsync(documentId, imageId, "plan"));
        Assert.Equal("first floor", (string)JObject.Parse(await _standIn.Http.GetStringAsync(await _client.DocumentParamsImageSasUriAsync(documentId, imageId, "plan", _day)))["userData"]!);
    }

    [Fact]
    public async Task Pdf_info_and_page_text_are_read_from_the_pdf_until_set()
    {
        var documentId = await _standIn.UploadAsync();

        // Until page text is set, it is read from the PDF itself.
        Assert.Contains("SITE PLAN", (string)Json(await _client.GetPDFDocumetPageTextAsync(documentId, 2))["text"]!);
        Assert.True(await _client.SetPDFDocumetPageTextAsync(documentId, 2, Model<PDFPageTextModel>(new { text = "edited" })));
        Assert.Equal("edited", (string)Json(await _client.GetPDFDocumetPageTextAsync(documentId, 2))["text"]!);
        // The page list is replaced as a whole, so only the single page sent remains.
        await _client.SetPDFDocumetInfoAsync(documentId, new PDFDocInfoModel { PagesInfo = new List<PDFPageInfoModel> { new() { PageNumber = 1, DrawingTitle = "INDEX", DrawingCode = "G0.1" } } });
        Assert.Equal("G0.1", (await _client.PDFDocumetInfoAsync(documentId)).PagesInfo.Single().DrawingCode);
    }

    [Fact]
    public async Task Parameters_and_task_statuses_of_a_document_read_back()
    {
        var documentId = await _standIn.UploadAsync();
        var section = Section(WallsAndRooms);
        await _standIn.SetSectionsAsync(documentId, 2, section);
        await _client.CreateTaskStatusAsync(Model<CreateTaskStatusModel>(new { subjectId = documentId, progress = 0.5 }));

        // The parameters read back carry the id of the section that was placed.
        Assert.Equal(section.Id, (await _client.DocumentGetProcessingParms2Async(documentId)).PageProcessingModels.Single().PageSections.Single().Id);
        Assert.Equal(0.5, (double)Json(Assert.Single(await _client.TaskStatusAllAsync(documentId)))["progress"]!);
    }

    [Fact]
    public async Task Results_are_computed_until_set_and_updated_by_property()
    {
        var documentId = await _standIn.UploadAsync();
        await _standIn.SetSectionsAsync(documentId, 3, Section(WallsAndRooms));
        // With no results stored, results are computed from the sections: page 3 with 4 walls.
        var computed = await _client.DocumentGetProcessingResults2Async(documentId);

        Assert.Equal(4, computed.PageProcessingResults.Single().WallsDetectionResults.Single().Walls.WallsResults.Count);
        // Results can be filtered by page; page 4 has no section and gives no entry.
        Assert.Single((await _client.DocumentGetProcessingResults3Async(documentId, 3)).PageProcessingResults);
        Assert.Empty((await _client.DocumentGetProcessingResults3Async(documentId, 4)).PageProcessingResults);
        Assert.Equal(3, (await _client.DocumentGetCommonProcessingResultsAsync(documentId)).PageProcessingResults.Single().PageNumber);
        // Given an empty result model, TestAsync returns the document's parameters, which hold
        // page 3.
        Assert.Equal(3, (await _client.TestAsync(documentId, new DocumentProcessingResultModel())).DocumentProcessingParams.PageProcessingModels.Single().PageNumber);
        Assert.True(await _client.UpdateProcessedSectionsAsync(documentId));
        // Afterwards the single section is marked as a results section.
        Assert.True((await _client.DocumentGetProcessingParmsAsync(documentId)).PageProcessingModels.Single().PageSections.Single().IsResultsSection);
        Assert.True(await _client.DocumentNormalizeProcessingResultsAsync(documentId));
        // Normalizing adds no entry for page 4.
        Assert.Empty((await _client.DocumentGetProcessingResults3Async(documentId, 4)).PageProcessingResults);
        Assert.Equal(3, (await _client.DocumentGetProcessingResultsAsync(documentId)).PageProcessingResults.Single().PageNumber);
        await _client.SaveChangesAsync(documentId, new[] { Model<Change>(new { kind = "wall" }) });
        Assert.NotNull(await _client.UpdateTableMatchingAsync(documentId, Model<TableExtractionResultModel>(new { name = "Doors" })));
        Assert.Equal(3, (await _client.SaveOldResultsAsync(documentId)).PageProcessingResults.Single().PageNumber);

        // Once results are set they replace the computed ones, so page 7 is read back even though
        // page 7 has no section.
        var page7 = new DocumentProcessingResultModel { PageProcessingResults = new List<PageProcessingResultModel> { new() { PageNumber = 7 } } };
        Assert.True(await _client.DocumentSetProcessingResultsAsync(documentId, page7));
        Assert.Equal(7, (await _client.DocumentGetProcessingResultsAsync(documentId)).PageProcessingResults.Single().PageNumber);
        // The model is changed after being set, so the property update below carries page 8.
        page7.PageProcessingResults.Single().PageNumber = 8;
        Assert.True(await _client.DocumentUpdateProcessingResultsAsync(documentId, "pageProcessingResults", null, page7));
        // An unknown property name gives false and leaves the stored results as they were.
        Assert.False(await _client.DocumentUpdateProcessingResults2Async(documentId, "missing", null, page7));
        Assert.Equal(8, (await _client.DocumentGetProcessingResultsAsync(documentId)).PageProcessingResults.Single().PageNumber);
    }

    [Fact]
    public async Task Processing_errors_make_the_document_invalid_until_cleared_and_validations_are_kept()
    {
        var documentId = await _standIn.UploadAsync();
        // Two walls-and-rooms sections on page 1; the document is valid before any errors are
        // added.
        await _standIn.SetSectionsAsync(documentId, 1, Section(WallsAndRooms), Section(WallsAndRooms));
        Assert.True((bool)Json(await _client.ValidateDocumentAsync(documentId))["isValid"]!);

        // Three errors are recorded: one with no id, one with a new id, and the
        // automatic-processing state.
        Assert.True(await _client.AddProcessingErrorAsync(documentId, null, Model<ProcessingErrors>(new { message = "no scale" })));
        Assert.True(await _client.AddProcessingError2Async(documentId, Guid.NewGuid(), Model<ProcessingErrors>(new { message = "no walls" })));
        await _client.AutoProcessingErrorStateAsync(documentId, "stopped");
        var invalid = Json(await _client.ValidateDocumentAsync(documentId));
        Assert.False((bool)invalid["isValid"]!);
        Assert.Equal(3, invalid["errors"]!.Count());
        // Clearing gives true while errors remain and false once none are left.
        Assert.True(await _client.ClearProcessingErrorAsync(documentId, null));
        Assert.False(await _client.ClearProcessingErrorAsync(documentId, null));
        Assert.True((bool)Json(await _client.ValidateDocumentAsync(documentId))["isValid"]!);

        // Every ValidateDocumentAsync call above adds one entry, three in all.
        Assert.Equal(3, Json(await _client.ValidateDocumentHistoryAsync(documentId))["history"]!.Count());
        Assert.Contains(Json(await _client.ValidateDocumentHistoryForUserAsync(UserName, 3))["history"]!, v => (Guid)v["documentId"]! == documentId);
        var init = Json(await _client.InitSummaryAsync(documentId));
        // Six PDF pages and the two sections placed on page 1.
        Assert.Equal((6, 2), ((int)init["pages"]!, (int)init["sections"]!));
        var summary = Json(await _client.SummaryAsync(Model<RequestModel>(new { documentId })));
        // Each section gives 4 walls and 1 room, so 2 × 4 = 8 walls, 2 rooms and 0 doors.
        Assert.Equal((8, 2, 0), ((int)summary["walls"]!, (int)summary["rooms"]!, (int)summary["doors"]!));
    }

    [Fact]
    public async Task Saved_versions_hold_the_results_of_their_time()
    {
        var documentId = await _standIn.UploadAsync();
        await _standIn.SetSectionsAsync(documentId, 2, Section(WallsAndRooms));
        // Each saved version keeps the results as they were when it was saved.
        Assert.True(await _client.SaveProcessingVersionAsync(documentId));
        await _standIn.SetSectionsAsync(documentId, 3, Section(WallsAndRooms));
        Assert.True(await _client.SaveProcessingVersionAsync(documentId));

        var versions = Json(await _client.GetProcessingVersionsAsync(documentId))["versions"]!.Select(v => (Guid)v).ToList();

        Assert.Equal(2, versions.Count);
        // The first version holds results for page 2, and the later one has page 3 first.
        Assert.Equal(2, (int)Json(await _client.GetProcessingResultAsync(documentId, versions[0]))["pageProcessingResults"]![0]!["pageNumber"]!);
        Assert.Equal(3, (int)Json(await _client.GetProcessingResultAsync(documentId, versions[1]))["pageProcessingResults"]![0]!["pageNumber"]!);
    }

    [Fact]
    public async Task Exports_hold_the_totals_and_tables_of_the_results()
    {
        var documentId = await _standIn.UploadAsync();
        var parameters = new DocumentProcessingModel { PageProcessingModels = new List<PageProcessingModel> { new() { PageNumber = 4, PageSections = new List<PageSectionModel> { Section(WallsAndRooms) }, TablesExtraction = new List<TableExtractionModel> { new() { Name = "Doors", Type = "DoorSchedule" } } } } };
        // Page 4 is sent with one walls-and-rooms section and one table.
        await _client.DocumentSetProcessingParmsAsync(documentId, parameters);

        var report = await _client.ExportResultsReportModelAsync(documentId, "report", Model<ExportReportModel>(new { format = "pdf" }));
        // An export produces a new document with its own id.
        Assert.NotEqual(documentId, report.Id);
        Assert.Equal(4, (int)Json(await _client.ExportDocumentWithAttributesAsync(report.Id))["report"]!["walls"]!);
        var plain = await _client.ExportResultsAsync(documentId, "plain");
        Assert.Equal(1, (int)Json(await _client.ExportDocumentWithAttributesAsync(plain.Id))["report"]!["rooms"]!);
        Assert.NotEqual(Guid.Empty, await _client.ExportResultsToAsync(documentId, "mail", "to@example.org"));
        // The results link serves the results JSON, which here starts with page 4.
        Assert.Equal(4, (int)JObject.Parse(await _standIn.Http.GetStringAsync(await _client.ExportResultsUriAsync(documentId)))["pageProcessingResults"]![0]!["pageNumber"]!);
        using var tables = await _client.ExportTablesAsync(documentId);
        // The tables export is CSV: a header row, then one row per table with its page number.
        Assert.Equal("page,name,type\n4,Doors,DoorSchedule\n", await new StreamReader(tables.Stream).ReadToEndAsync());
    }

    [Fact]
    public async Task Annotation_reads_back_what_was_set()
    {
        var documentId = await _standIn.UploadAsync();
        // No annotation exists until one is posted.
        Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => _client.DocumentAnnotationGETAsync(documentId))).StatusCode);

        await _client.DocumentAnnotationPOSTAsync(documentId, "<xfdf><square/></xfdf>");

        Assert.Equal("<xfdf><square/></xfdf>", (string)Json(await _client.DocumentAnnotationGETAsync(documentId))["xfdf"]!);
    }

    [Fact]
    public async Task Auto_processing_gives_results_for_the_pages_and_parts_asked_for()
    {
        using var pdf = File.OpenRead(PdfPath);
        // Uploads and processes only pages 2 and 4, with the flags passed alongside.
        var documentId = await _client.AutoProcessingPOSTAsync(new FileParameter(pdf, "set.pdf", "application/pdf"), new[] { 2, 4 }, true, false, false, false, true);

        var results = await _client.AutoProcessingResultsAsync(documentId);
        Assert.Equal(new[] { 2, 4 }, results.PageProcessingResults.Select(p => p.PageNumber));
        // Each page gives 4 walls, 1 room and no doors.
        Assert.All(results.PageProcessingResults, p => Assert.Equal((4, 1, 0), (p.WallsDetectionResults.Single().Walls.WallsResults.Count, p.WallsDetectionResults.Single().Rooms.RoomsResults.Count, p.DoorsDetectionResults.Single().DoorsResults.Count)));

        // Processing again on the same document returns its id; after it only page 4 is left, with
        // one door whose box covers the whole page.
        Assert.Equal(documentId, await _client.AutoProcessingPUTAsync(Model<AutoProcessingRequest>(new { documentId, pageNumbers = new[] { 4 }, includeDoors = true })));
        var door = (await _client.AutoProcessingResultsAsync(documentId)).PageProcessingResults.Single().DoorsDetectionResults.Single().DoorsResults.Single();
        Assert.Equal((0, 0, 1, 1), (door.BoundingBox.Left, door.BoundingBox.Top, door.BoundingBox.Right, door.BoundingBox.Bottom));
    }

    [Fact]
    public async Task Rooms_redrawing_keeps_its_parameters_and_result()
    {
        var documentId = await _standIn.UploadAsync();

        // The redrawing parameters are stored as a content attribute and can be read through that
        // attribute's link.
        Assert.True(await _client.DocumentRoomsRedrawingAsync(documentId, Model<RoomsRedrawingModel>(new { rooms = 3 })));
        var contentId = await _client.DocumentRoomsRedrawingParamsContentIdAsync(documentId);
        Assert.True(await _client.DocumentRoomsRedrawingResultPOSTAsync(documentId, "redrawn"));

        Assert.Equal(3, (int)JObject.Parse(await _standIn.Http.GetStringAsync(await _client.ContentAttributeSasUriGETAsync(documentId, contentId)))["rooms"]!);
        Assert.Equal("redrawn", await _client.DocumentRoomsRedrawingResultGETAsync(documentId));
    }

    [Fact]
    public async Task Line_detection_finds_the_strokes_of_the_page()
    {
        var documentId = await _standIn.UploadAsync();
        // A minimum length of 0 returns every line detected on page 4.
        var lines = (await _client.DetectLinesAsync(documentId, 4, 0, null)).Select(Json).ToList();
        // Vertical means the two x coordinates are equal and the line is at least 200 long.
        var vertical = lines.Where(l => (double)l["x1"]! == (double)l["x2"]! && (double)l["length"]! >= 200).ToList();

        Assert.NotEmpty(vertical);
        // A minimum length of 100000 leaves no lines.
        Assert.Empty(await _client.DetectLinesAsync(documentId, 4, 100000, null));
        // Limiting the search to the top-left quarter of the page returns fewer lines.
        Assert.True((await _client.DetectLinesAsync(documentId, 4, 0, new NormalizedBoundingBoxModel { Left = 0, Top = 0, Right = 0.5, Bottom = 0.5 })).Count < lines.Count);
        // With a minimum column height of 200, the vertical lines of the schedule match the
        // vertical filter above.
        Assert.Equal(vertical.Count, Json(await _client.DetectColumnScheduleLinesAsync(documentId, 4, 0, 200, null))["verticalLines"]!.Count());
        var section = Model<LinesRequest>(new { pageNumber = 4 });
        // A section request that gives only the page number returns as many lines as a minimum
        // length of 0.
        Assert.Equal(lines.Count, Json(Assert.Single(await _client.DetectSectionLinesAsync(documentId, new[] { section })))["lines"]!.Count());
        var schedule = Model<ColumnScheduleLinesRequest>(new { pageNumber = 4, minColumnHight = 200 });
        Assert.Equal(vertical.Count, Json(Assert.Single(await _client.DetectSectionColumnScheduleLinesAsync(documentId, new[] { schedule })))["lines"]!["verticalLines"]!.Count());
        var grouped = Json(Assert.Single(await _client.DetectSectionGroupedColumnScheduleLinesAsync(documentId, new[] { schedule })))["lines"]!;
        // One group per distinct x rounded to 4 places, so vertical lines sharing an x form one
        // group.
        Assert.Equal(vertical.Select(v => Math.Round((double)v["x1"]!, 4)).Distinct().Count(), grouped.Count());
    }

    [Fact]
    public async Task Legends_and_object_attributes_are_kept_until_deleted()
    {
        var documentId = await _standIn.UploadAsync();
        // Page attributes are set on the first page.
        var pageId = (Guid)Json((await _client.PagesAllGETAsync(documentId)).First())["id"]!;
        await _client.LegendAsync(documentId, new[] { Model<Legend>(new { name = "W1" }) });
        await _client.SetDocumentObjectAttributeAsync(documentId, Model<ObjectAttributeModel>(new { name = "scale", value = "1:50" }));
        await _client.SetPageObjectAttributeAsync(pageId, Model<ObjectAttributeModel>(new { name = "level", value = "2" }));

        Assert.Equal("W1", (string)Json(Assert.Single(await _client.LegendAllAsync(documentId)))["name"]!);
        Assert.Equal("1:50", (string)Json(await _client.GetDocumentObjectAttributeAsync(documentId, "scale"))["value"]!);
        Assert.Equal("2", (string)Json(await _client.GetPageObjectAttributeAsync(pageId, "level"))["value"]!);
        Assert.True(await _client.DeleteDocumentObjectAttributeAsync(documentId, "scale"));
        // Deleting an attribute that is already gone gives false rather than an error.
        Assert.False(await _client.DeleteDocumentObjectAttributeAsync(documentId, "scale"));
        Assert.True(await _client.DeletePageObjectAttributeAsync(pageId, "level"));
        // Once the page attribute is deleted, reading it gives 404.
        Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => _client.GetPageObjectAttributeAsync(pageId, "level"))).StatusCode);
    }

    [Fact]
    public async Task Page_classification_classes_each_page_by_its_title()
    {
        var documentId = await _standIn.UploadAsync();
        var pageIds = (await _client.PagesAllGETAsync(documentId)).Select(p => (Guid)Json(p)["id"]!).ToList();

        // Classification writes a "classification" attribute on each page, judged from the page
        // title.
        await _client.DocumentStartPageClassificationAsync(documentId);
        Assert.Equal("SHEET", (string)Json(await _client.GetPageObjectAttributeAsync(pageIds[0], "classification"))["value"]!);
        Assert.Equal("PLAN", (string)Json(await _client.GetPageObjectAttributeAsync(pageIds[3], "classification"))["value"]!);
        // A box with no area holds no words, so the class read inside it is empty.
        var operation = await _client.DocumentStartPageClassificationBoundingBoxAsync(documentId, Model<PageClassificationProcessingModel>(new { boundingBox = new { left = 0.9, top = 0.9, right = 0.9, bottom = 0.9 } }));
        Assert.Equal("", (string)Json(await _client.GetPageObjectAttributeAsync(pageIds[3], "classification"))["value"]!);
        Assert.Equal(1, (int)await _client.GetOperationStateAsync(operation));
    }

    [Fact]
    public async Task Processed_email_is_sent_for_a_known_document_only()
    {
        var documentId = await _standIn.UploadAsync();

        await _client.SendDocumentProcessedEmailAsync(Model<SendDocumentProcessedEmailModel>(new { documentId, to = "owner@example.org" }));

        // For a known document the email call succeeds; for an unknown id it gives 404.
        Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => _client.SendDocumentProcessedEmailAsync(Model<SendDocumentProcessedEmailModel>(new { documentId = Guid.NewGuid() })))).StatusCode);
    }

    [Fact]
    public async Task Ocr_text_and_page_files_come_from_the_page_until_set()
    {
        var documentId = await _standIn.UploadAsync();
        // The fourth page is page 4, FIRST FLOOR PLAN.
        var pageId = (Guid)Json((await _client.PagesAllGETAsync(documentId)).ElementAt(3))["id"]!;
        var lineCount = (await _client.DetectLinesAsync(documentId, 4, 0, null)).Count;

        // Until OCR is set, its words come from the page's own text.
        Assert.Contains(Json(await _client.GetOCRResultAsync(pageId))["words"]!, w => (string)w["text"]! == "FIRST");
        // The words that are set replace the page-derived ones.
        Assert.True(await _client.OCRResultAsync(pageId, Model<OCRSourcesModel>(new { words = new[] { new { text = "read" } } })));
        Assert.Equal("read", (string)Json(await _client.GetOCRResultAsync(pageId))["words"]![0]!["text"]!);
        Assert.True(await _client.PageTextAsync(pageId, "4.txt"));
        Assert.Contains("FIRST FLOOR PLAN", await _standIn.Http.GetStringAsync(await _client.PageTextSasUriAsync(pageId, _day)));
        Assert.True(await _client.PageNoTextImageAsync(pageId, "4.png"));
        // The no-text image link returns a JSON array with one entry for each line detected on the
        // page.
        Assert.Equal(lineCount, JArray.Parse(await _standIn.Http.GetStringAsync(await _client.PageNoTextImageSasUriAsync(pageId, _day))).Count);
        // The page link serves the whole uploaded PDF.
        Assert.Equal(File.ReadAllBytes(PdfPath), await _standIn.Http.GetByteArrayAsync(await _client.PageSasUriAsync(pageId, _day)));

        // Until segmented lines are stored, they are computed and equal the detected line count,
        // and both the existence check and the file call give false.
        Assert.Equal(lineCount, Json(await _client.SegmentedLinesPOSTAsync(pageId))["lines"]!.Count());
        Assert.False(await _client.PageSegmentLinesDataExistsAsync(pageId));
        Assert.False(await _client.SegmentedLinesFileAsync(pageId, "4.lines"));
        // After the store, the existence and file checks turn true and reads return the single
        // stored line.
        Assert.True(await _client.SegmentedLinesPUTAsync(pageId, Model<PageSegmentedLinesModel>(new { lines = new[] { new { x1 = 0.1 } } })));
        Assert.True(await _client.PageSegmentLinesDataExistsAsync(pageId));
        Assert.True(await _client.SegmentedLinesFileAsync(pageId, "4.lines"));
        Assert.Single(Json(await _client.SegmentedLinesPOSTAsync(pageId))["lines"]!);
        Assert.Equal(0.1, (double)JObject.Parse(await _standIn.Http.GetStringAsync(await _client.PageSegmentLinesSasUriAsync(pageId, _day)))["lines"]![0]!["x1"]!);
    }

    [Fact]
    public async Task Calls_on_an_unknown_document_or_page_give_404()
    {
        var unknown = Guid.NewGuid();
        var documentId = await _standIn.UploadAsync();
        // The exported document has no PDF, so its info and results are empty and its first page
        // is 0, without a 404.
        var noPdf = (await _client.ExportResultsAsync(documentId, "no pdf")).Id;
        Assert.Empty((await _client.PDFDocumetInfoAsync(noPdf)).PagesInfo);
        Assert.Empty((await _client.DocumentGetProcessingResultsAsync(noPdf)).PageProcessingResults);
        Assert.Equal(0, await _client.FirstPageNumberAsync(noPdf));
        // Each call must fail with 404: unknown ids, page 9 of a six-page set, detection on a
        // document with no PDF, and a batch in which one page of two is unknown.
        var calls = new Func<Task>[]
        {
            () => _client.DocumentsAsync(unknown),
            () => _client.PagesAsync(unknown),
            () => _client.ShareDocumentAsync(unknown, _day),
            () => _client.DocumentSasUriGETAsync(unknown),
            () => _client.PDFDocumetInfoAsync(unknown),
            () => _client.DocumentGetProcessingResultsAsync(unknown),
            () => _client.ExportTablesAsync(unknown),
            () => _client.DetectLinesAsync(unknown, 1, 0, null),
            () => _client.DetectLinesAsync(documentId, 9, 0, null),
            () => _client.DetectLinesAsync(noPdf, 1, 0, null),
            () => _client.DetectSectionLinesAsync(documentId, new[] { Model<LinesRequest>(new { pageNumber = 4 }), Model<LinesRequest>(new { pageNumber = 9 }) }),
            () => _client.SetPageObjectAttributeAsync(unknown, Model<ObjectAttributeModel>(new { name = "level" })),
            () => _client.GetOCRResultAsync(unknown),
            () => _client.SegmentedLinesPUTAsync(unknown, Model<PageSegmentedLinesModel>(new { lines = new object[0] }))
        };

        foreach (var call in calls)
            Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(call)).StatusCode);
    }
}
