using System.Net.Http.Headers;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using WorkOrder.ClientApi;
using Xunit;

namespace WorkOrder.Tests;

/// <summary>The calls the demo makes, through WOWebClient.</summary>
[Collection("stand-in")]
public class DemoFlowTests
{
    private readonly StandIn _standIn;
    private readonly WOWebClient _client;

    /// <summary>
    /// Calls through _client reach the server authenticated, as the 404s in the error test show, so
    /// only tests that need an unauthenticated client make their own.
    /// </summary>
    public DemoFlowTests(StandIn standIn)
    {
        _standIn = standIn;
        _client = standIn.Client;
    }

    [Fact]
    public async Task Login_gives_a_token_that_the_other_calls_take()
    {
        // A new HttpClient has no Authorization header, so the project call below succeeds only
        // because the login token is put on it.
        using var http = new HttpClient();
        var client = new WOWebClient(_standIn.Url, http);

        var result = await client.LoginAsync(new CredentialsModel { UserName = StandIn.UserName, Password = StandIn.Password });
        // WOWebClient was given this same HttpClient, so every request it sends after this line
        // carries the bearer token.
        http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", result.Token);

        Assert.False(string.IsNullOrEmpty(result.Token));
        Assert.Equal("Named", (await client.CreateProjectAsync(new CreateProjectModel { Name = "Named" })).Name);
    }

    [Fact]
    public async Task Uploaded_drawing_set_has_the_pages_of_its_pdf()
    {
        var documentId = await _standIn.UploadAsync();

        var info = await _client.PDFDocumetInfoAsync(documentId);

        // Expects one entry per PDF page, numbered from 1, for the six-page sample set.
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, info.PagesInfo.Select(p => p.PageNumber));
        var page = info.PagesInfo.Single(p => p.PageNumber == 2);
        Assert.Equal(("SITE PLAN", "A1.0"), (page.DrawingTitle, page.DrawingCode));
    }

    [Fact]
    public async Task Detection_finds_the_box_around_the_drawing_and_nothing_on_a_blank_page()
    {
        // Draws a dark 40 by 40 square at x 20 to 59 and y 10 to 49 on a white 100 by 80 page; the
        // second page is left blank.
        var found = await DetectAsync(image => { for (var y = 10; y < 50; y++) for (var x = 20; x < 60; x++) image[x, y] = new Rgb24(20, 20, 20); });
        var blank = await DetectAsync(_ => { });

        var section = Assert.Single(found.PageSections);
        // Boxes come back as fractions of the page size: x 20/100 = 0.2, y 10/80 = 0.125, width
        // 40/100 = 0.4, height 40/80 = 0.5.
        Assert.Equal((0.2, 0.125, 0.4, 0.5), (section.X, section.Y, section.Width, section.Height), new Near());
        var name = Assert.Single(section.Names);
        // The name strip lies along the bottom inside the section, over the same x span: 0.575 +
        // 0.05 = 0.625, which is the section's bottom 0.125 + 0.5, that is rows 46 to 49 of the
        // square.
        Assert.Equal((0.2, 0.575, 0.4, 0.05), (name.X, name.Y, name.Width, name.Height), new Near());
        Assert.Empty(blank.PageSections);
    }

    [Fact]
    public async Task Processing_round_reports_progress_and_results_for_the_sections_sent()
    {
        var documentId = await _standIn.UploadAsync();
        // The first two polls after upload are expected to show preprocessing and the third not,
        // so the parameters read next are complete.
        Assert.True((await _client.IsInProgressAsync(documentId)).IsInPreprocessing);
        Assert.True((await _client.IsInProgressAsync(documentId)).IsInPreprocessing);
        Assert.False((await _client.IsInProgressAsync(documentId)).IsInPreprocessing);
        var parameters = await _client.DocumentGetProcessingParmsAsync(documentId);
        Assert.Equal(6, parameters.PageProcessingModels.Count);
        // Only page 4 is sent, with three sections. Two are built with true and one with false,
        // and the last assertion expects exactly two sections with IncludeInProcessing set.
        parameters.PageProcessingModels = new List<PageProcessingModel>
        {
            new() { PageNumber = 4, PageSections = new List<PageSectionModel>
            {
                StandIn.Section(new SectionProcessingOptions { IncludeSection = true, IncludeWalls = true, IncludeRooms = true, IncludeWindowLabels = true }, true),
                StandIn.Section(new SectionProcessingOptions { IncludeSection = true, IncludeDoors = true }, true),
                StandIn.Section(new SectionProcessingOptions { IncludeSection = true, IncludeWalls = true, IncludeDoors = true }, false)
            } }
        };

        Assert.True(await _client.DocumentSetProcessingParmsAsync(documentId, parameters));
        Assert.True(await _client.SubmitDocumentAsync(documentId));
        var progress = new List<double?>();
        // A null IsInProcessing also ends the loop, because null == true is false. The progress of
        // every poll taken while processing is collected.
        for (var poll = await _client.IsInProgressAsync(documentId); poll.IsInProcessing == true; poll = await _client.IsInProgressAsync(documentId))
            progress.Add(poll.Progress);
        var results = await _client.DocumentGetProcessingResultsAsync(documentId);

        // Expects exactly four polls during processing, with progress rising by a quarter each
        // time.
        Assert.Equal(new double?[] { 0, 0.25, 0.5, 0.75 }, progress);
        var page = Assert.Single(results.PageProcessingResults);
        Assert.Equal(4, page.PageNumber);
        // One entry per included section, in the order sent: the walls, rooms and window-labels
        // section gives 4 walls, 1 room and 1 window, and the doors-only section gives none of
        // these.
        Assert.Equal(new[] { 4, 0 }, page.WallsDetectionResults.Select(w => w.Walls.WallsResults.Count));
        Assert.Equal(new[] { 1, 0 }, page.WallsDetectionResults.Select(w => w.Rooms.RoomsResults.Count));
        Assert.Equal(new[] { 1, 0 }, page.WallsDetectionResults.Select(w => w.Windows.WindowsResults.Count));
        // Only the second section asked for doors, and it gives one.
        Assert.Equal(new[] { 0, 1 }, page.DoorsDetectionResults.Select(d => d.DoorsResults.Count));
        var door = page.DoorsDetectionResults.Last().DoorsResults.Single().BoundingBox;
        Assert.Equal((0.25, 0.5), (door.Left, door.Bottom), new Near());
        Assert.Equal(2, results.DocumentProcessingParams.PageProcessingModels.Single().PageSections.Count(s => s.IncludeInProcessing));
    }

    [Fact]
    public async Task Wrong_password_and_missing_token_give_401_and_unknown_ids_give_404()
    {
        using var http = new HttpClient();
        var client = new WOWebClient(_standIn.Url, http);

        var wrongPassword = await Assert.ThrowsAsync<ApiException>(() => client.LoginAsync(new CredentialsModel { UserName = StandIn.UserName, Password = "wrong" }));
        var noToken = await Assert.ThrowsAsync<ApiException>(() => client.CreateProjectAsync(new CreateProjectModel { Name = "x" }));
        var unknownDocument = await Assert.ThrowsAsync<ApiException>(() => _client.IsInProgressAsync(Guid.NewGuid()));
        var unknownSubmit = await Assert.ThrowsAsync<ApiException>(() => _client.SubmitDocumentAsync(Guid.NewGuid()));
        // The PDF stream must stay open while the upload call reads it.
        using var pdf = File.OpenRead(StandIn.PdfPath);
        var unknownProject = await Assert.ThrowsAsync<ApiException>(() => _client.AddDocument2Async(Guid.NewGuid(), "set.pdf", new FileParameter(pdf, "set.pdf", "application/pdf")));

        // The missing token fails with 401 rather than 404 even though the project is new, and
        // each unknown id gives 404.
        Assert.Equal(new[] { 401, 401, 404, 404, 404 }, new[] { wrongPassword, noToken, unknownDocument, unknownSubmit, unknownProject }.Select(e => e.StatusCode));
    }

    private async Task<DetectPageSectionsResultModel> DetectAsync(Action<Image<Rgb24>> draw)
    {
        // The width and height passed with the PNG match the image, so the boxes returned are
        // fractions of 100 and 80.
        using var image = new Image<Rgb24>(100, 80, new Rgb24(255, 255, 255));
        draw(image);
        using var png = new MemoryStream();
        image.SaveAsPng(png);
        // Rewinds after saving; otherwise the upload would start reading at the end of the stream
        // and send no bytes.
        png.Position = 0;
        return await _client.DetectPageSectionsAsync(new FileParameter(png, "page.png", "image/png"), 100, 80);
    }

    /// <summary>
    /// Compares each double within an absolute 1e-9. The four-tuple check is split into two pairs.
    /// GetHashCode returns 0 for every value, so Equals alone decides.
    /// </summary>
    private class Near : IEqualityComparer<(double, double, double, double)>, IEqualityComparer<(double, double)>
    {
        public bool Equals((double, double, double, double) x, (double, double, double, double) y) => Equals((x.Item1, x.Item2), (y.Item1, y.Item2)) && Equals((x.Item3, x.Item4), (y.Item3, y.Item4));
        public bool Equals((double, double) x, (double, double) y) => Math.Abs(x.Item1 - y.Item1) < 1e-9 && Math.Abs(x.Item2 - y.Item2) < 1e-9;
        public int GetHashCode((double, double, double, double) obj) => 0;
        public int GetHashCode((double, double) obj) => 0;
    }
}
