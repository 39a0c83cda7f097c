using System.Diagnostics;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using WorkOrder.ClientApi;
using Xunit;

namespace WorkOrder.Tests;

/// <summary>
/// Starts the built stand-in for the web service on a free loopback port, signs in through the
/// client and shares it with every test of the collection.
/// </summary>
public sealed class StandIn : IDisposable
{
    public const string UserName = "tester";
    public const string Password = "secret-word";
    public static readonly string Root = FindRoot(AppContext.BaseDirectory);
    public static readonly string Configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent!.Name;
    public static readonly string PdfPath = Path.Combine(Root, "ProccessDocumentDemo/Data/13 Taltanex Plan.pdf");

    private readonly Process _process;

    public StandIn() : this(false)
    {
    }

    /// <summary>A stand-in whose uploads are preprocessed before the first poll when preprocessed is true.</summary>
    internal StandIn(bool preprocessed)
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
        listener.Stop();
        var start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(Root, "stubs/WorkOrderApi/bin", Configuration, "net10.0/WorkOrderApi.dll")}\" --urls {Url}");
        start.Environment["WO_USERNAME"] = UserName;
        start.Environment["WO_PASSWORD"] = Password;
        start.Environment["WO_PREPROCESSED"] = preprocessed ? "1" : "0";
        _process = Process.Start(start)!;
        for (var tries = 0; ; tries++)
        {
            try { Http.GetAsync(Url + "/api/PollServer").Wait(); break; }
            catch when (tries < 100) { Thread.Sleep(200); }
        }
        Client = new WOWebClient(Url, Http);
        Http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Client.LoginAsync(new CredentialsModel { UserName = UserName, Password = Password }).Result.Token);
    }

    public string Url { get; }

    public HttpClient Http { get; } = new HttpClient();

    public WOWebClient Client { get; }

    /// <summary>Creates a project and uploads the sample drawing set to it.</summary>
    public async Task<Guid> UploadAsync()
    {
        var project = await Client.CreateProjectAsync(new CreateProjectModel { Name = "Tests", Description = "Sample set" });
        using var pdf = File.OpenRead(PdfPath);
        return (await Client.AddDocument2Async(project.Id, "set.pdf", new FileParameter(pdf, "set.pdf", "application/pdf"))).Id;
    }

    /// <summary>A section over the left half of the page's top half: 1800 x 1350 pixels at 300 DPI.</summary>
    public static PageSectionModel Section(SectionProcessingOptions options, bool include = true) => new()
    {
        Id = Guid.NewGuid(),
        Options = options,
        IncludeInProcessing = include,
        BoundingBox = new NormalizedBoundingBoxModel { Left = 900, Top = 0, Right = 1800, Bottom = 1350 }
    };

    /// <summary>Keeps processing parameters with the given sections on one page.</summary>
    public Task<bool> SetSectionsAsync(Guid documentId, int pageNumber, params PageSectionModel[] sections) =>
        Client.DocumentSetProcessingParmsAsync(documentId, new DocumentProcessingModel { Resolution = 300, PageProcessingModels = new List<PageProcessingModel> { new() { PageNumber = pageNumber, PageSections = sections.ToList() } } });

    /// <summary>A model with the given JSON members, for the models that keep them as extension data.</summary>
    public static T Model<T>(object members) => JObject.FromObject(members).ToObject<T>()!;

    /// <summary>The JSON of a model as the server answered it.</summary>
    public static JObject Json(object model) => JObject.FromObject(model);

    public void Dispose()
    {
        _process.Kill(true);
        _process.Dispose();
        Http.Dispose();
    }

    private static string FindRoot(string directory) => File.Exists(Path.Combine(directory, "Backend.sln")) ? directory : FindRoot(Path.GetDirectoryName(directory.TrimEnd('/', '\\'))!);
}

[CollectionDefinition("stand-in")]
public class StandInCollection : ICollectionFixture<StandIn>
{
}
