/*
 * Console demo that runs one floor-plan document end to end through a remote analysis API, with
 * every call blocking on .Result. It logs in and puts the bearer token on the shared HttpClient,
 * sends a JPEG of a drawing page to have its sections found, then creates a project, uploads the
 * PDF and polls until the server is idle. Each found section is given a scale and title parsed
 * from the PDF text that PdfPig finds inside the section's name boxes. A hand-built section,
 * symbol, window label and table for a second page are added. The parameters are then submitted,
 * polled to completion, and counted. The page results are drawn over the JPEG.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Geometry;
using UglyToad.PdfPig.Util;
using WorkOrder.ClientApi;

namespace ProccessDocumentDemo
{
    /// <summary>
    /// Holds the whole flow in static members; Run drives it top to bottom and the private helpers
    /// are called only from there.
    /// </summary>
    class Demo
    {

        /// <summary>
        /// Read from the Data folder twice: once by PdfPig for word positions, once as the upload
        /// sent to the server.
        /// </summary>
        private const string PDFFileName = "13 Taltanex Plan.pdf";
        /// <summary>
        /// Picture sent for section detection and used as the canvas in DrawResult; its pixel size
        /// is assumed to be the one hard-coded in Run.
        /// </summary>
        private const string JpgFileName = "4.jpg";

        /// <summary>
        /// Endpoint, user and password come from the environment; when a variable is unset the
        /// fallback after ?? is used.
        /// </summary>
        private static readonly string ApiEndPoint = Environment.GetEnvironmentVariable("WO_API_ENDPOINT") ?? "https://api.docanalysis.example";
        private static readonly string UserName = Environment.GetEnvironmentVariable("WO_USERNAME") ?? "";
        /// <summary>
        /// Empty credentials are caught at the top of Run, which then stops before any file or
        /// network access.
        /// </summary>
        private static readonly string Password = Environment.GetEnvironmentVariable("WO_PASSWORD") ?? "";

        static void Main() => Run();

        /// <summary>
        /// The order of calls matters: login before any other API call, upload and wait before
        /// reading page info, set parameters before submit, and wait for processing before fetching
        /// results.
        /// </summary>
        public static void Run()
        {
            if (string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(Password))
            {
                Console.WriteLine("Please set user Name and password in WO_USERNAME and WO_PASSWORD.");
                return;
            }           

            // Paths are built from the working directory, not the executable's folder, so the demo
            // must be started where the Data folder is reachable.
            var path = Directory.GetCurrentDirectory();
            var jpgPath = Path.Combine(path, "Data/" + JpgFileName);            
            var userFilePath = Path.Combine(path, "Data/" + PDFFileName);


            

            using var pdfDocument = UglyToad.PdfPig.PdfDocument.Open(userFilePath);

            // PdfPig numbers pages from 1; page 4 is also the PageNumber given to the detected
            // sections and to DrawResult, so these three must stay in step.
            var UserPage = pdfDocument.GetPage(4);

            // The same HttpClient instance is given to the API client, so the Authorization header
            // set after login applies to every later request.
            HttpClient client = new HttpClient();
            var apiWo = new WOWebClient(ApiEndPoint, client);

            // .Result blocks until the call finishes; a failed call surfaces as an
            // AggregateException that ends the run.
            var login = apiWo.LoginAsync(new CredentialsModel
            {
                UserName = UserName,
                Password = Password
            }).Result;
            // Must run after login and before any other API call, or those calls go out without
            // the token.
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", login.Token);


            // Pixel size of the JPEG as told to the detector; the section fractions it returns are
            // multiplied by these two numbers to get pixel boxes.
            var JpgFileWidth = 3600;
            var JpgFileHeight = 2700;

            using var jpgStream = File.OpenRead(jpgPath);
            var jpgFile = new FileParameter(jpgStream, "Test.jpg", "image/jpeg");
            // Each returned section carries X, Y, Width and Height as fractions of the image, plus
            // the boxes where its name text sits.
            var detectResult = apiWo.DetectPageSectionsAsync(jpgFile, JpgFileWidth, JpgFileHeight).Result;
            // With no result or no sections found, nothing else runs and Run returns without any
            // message.
            if (detectResult != null && detectResult.PageSections.Count > 0)
            {
                //Proccess our document using info avobe predictions

                var createProjectModel = new CreateProjectModel
                {
                    Name = "Demo",
                    Description = "Demo"
                };
                var project = apiWo.CreateProjectAsync(createProjectModel).Result;

                using var pdfFileStream = File.OpenRead(userFilePath);
                var pdfFile = new FileParameter(pdfFileStream, PDFFileName, "application/pdf");
                // Upload starts server-side preprocessing, which the loops below wait on before
                // any page info is read.
                var document = apiWo.AddDocument2Async(project.Id, "", pdfFile).Result;


                DocumentInProgressModel inProgress = apiWo.IsInProgressAsync(document.Id).Result;
                // Wait first for IsInPreprocessing to turn true, so the finish check below cannot
                // pass before the server has started on the upload. A server that finished before
                // the first poll never sets the flag, so the wait ends after 5 more polls.
                int PreprocessingCounter = 0;
                // Because of the short-circuit, the counter moves only while the flag is still
                // false, so there are at most five sleeps of one second.
                while (!inProgress.IsInPreprocessing && PreprocessingCounter++ < 5)
                {
                    Thread.Sleep(1000);
                    inProgress = apiWo.IsInProgressAsync(document.Id).Result;
                }

                inProgress = apiWo.IsInProgressAsync(document.Id).Result;
                // A null IsInProcessing counts as not processing. There is no limit here, so the
                // loop ends only when the server reports both flags off.
                while (inProgress.IsInPreprocessing || (inProgress.IsInProcessing.HasValue && inProgress.IsInProcessing == true))
                {
                    Thread.Sleep(1000);
                    inProgress = apiWo.IsInProgressAsync(document.Id).Result;
                }


                // Page info can lag behind the finished flags, so it is fetched up to five times,
                // 500 ms apart, until some page has a drawing title; the loop then exits whether
                // or not one appeared.
                bool docInfoResult = false;
                int DocInfoCounter = 0;
                PDFDocInfoModel pdfDocInfo;
                do
                {
                    pdfDocInfo = apiWo.PDFDocumetInfoAsync(document.Id).Result;
                    docInfoResult = pdfDocInfo.PagesInfo.Any(p => p.DrawingTitle != null);
                    DocInfoCounter++;
                    if (!docInfoResult)
                    {
                        Thread.Sleep(500);
                    }

                } while (!docInfoResult && DocInfoCounter < 5);


                //Get Page Infomation    
                Console.WriteLine($"DocInfoRetry = {DocInfoCounter}");
                // Fetched again after the retry loop, so the printed titles come from the latest
                // response, not from the last retry.
                pdfDocInfo = apiWo.PDFDocumetInfoAsync(document.Id).Result;
                foreach (var pdfPageInfoModel in pdfDocInfo.PagesInfo)
                {
                    
                    Console.WriteLine($"{pdfPageInfoModel.PageNumber} Drawing Title = {pdfPageInfoModel.DrawingTitle} Drawing Code = {pdfPageInfoModel.DrawingCode}");
                }

                //Get Document Processing Info
                var processingParams = apiWo.DocumentGetProcessingParmsAsync(document.Id).Result;
                // Resolution at which the server processes the pages; DrawResult is also passed
                // 150.
                processingParams.Resolution = 150;

                // Replaces whatever page list the server returned, so only the two pages built
                // below (4 and 6) are sent back.
                processingParams.PageProcessingModels = new List<PageProcessingModel>();

                // Every list is created empty so the page model is sent with empty lists instead
                // of nulls, and the Add calls below have a target.
                var pageProcessingCopy = new PageProcessingModel
                {
                    PageNumber = 4,
                    PageSections = new List<PageSectionModel>(),

                    CustomLabelsDetection = new List<ProcessingBaseModel>(),
                    DoorLabelsDetection = new List<ProcessingBaseModel>(),
                    ExcludeAreas = new List<ExcludeAreaModel>(),
                    RoomLabelsDetection = new List<ProcessingBaseModel>(),
                    SymbolsDetection = new List<ProcessingBaseModel>(),
                    TablesExtraction = new List<TableExtractionModel>(),
                    WallLabelsDetection = new List<ProcessingBaseModel>(),
                    WindowLabelsDetection = new List<ProcessingBaseModel>()
                };
                // 1-based section index, used only in the fallback title, so the first section
                // without a readable title is named "Section 1".
                int SectionCounter = 0;


                foreach (var DetectPageSection in detectResult.PageSections)
                {
                    SectionCounter++;

                    // Reads the scale and title from PDF text; when nothing matches, 0.1875 and
                    // "Section n" are used.
                    var scaleAndTitle = GetScaleAndTitle(UserPage, DetectPageSection, SectionCounter);

                    // The bounding box is in pixels of the 3600 x 2700 image despite its type
                    // name. For X = 0.25 and Width = 0.5: Left = 900, Width = 1800, Right = 2700.
                    // Only walls, doors and rooms are switched on for detected sections.
                    var psm = new PageSectionModel
                    {
                        Scale = scaleAndTitle.Scale,
                        Type = "Floor Plan",
                        WallHeight = "10",
                        NumberOfReportEntries = 1,
                        IsResultsSection = false,
                        IsProcessedByUser = false,
                        Options = new SectionProcessingOptions
                        {
                            IncludeSection = true,
                            IncludeWalls = true,
                            IncludeDoors = true,
                            IncludeRooms = true,
                            IncludeSymbols = false,
                            IncludeWallLabels = false,
                            IncludeDoorLabels = false,
                            IncludeShapelessDoorLabels = false,
                            IncludeWindowLabels = false,
                            IncludeRoomLabels = false,
                            IncludeHatchings = false
                        },
                        Id = Guid.NewGuid(),
                        Name = scaleAndTitle.Title,
                        BoundingBox = new NormalizedBoundingBoxModel
                        {
                            Width = DetectPageSection.Width * JpgFileWidth,
                            Height = DetectPageSection.Height * JpgFileHeight,
                            Left = DetectPageSection.X * JpgFileWidth,
                            Top = DetectPageSection.Y * JpgFileHeight,
                            Right = DetectPageSection.X * JpgFileWidth + DetectPageSection.Width * JpgFileWidth,
                            Bottom = DetectPageSection.Y * JpgFileHeight + DetectPageSection.Height * JpgFileHeight
                        },
                        StrokeColor = new ColorModel
                        {
                            R = 0,
                            G = 139,
                            B = 255,
                            A = 1
                        },
                        IncludeInProcessing = true

                    };
                    pageProcessingCopy.PageSections.Add(psm);

                }
                processingParams.PageProcessingModels.Add(pageProcessingCopy);
                // Second page whose section and templates are placed by hand in pixel coordinates;
                // these boxes give only their four edges, with no Width or Height.
                var pageProcessingUser = new PageProcessingModel
                {
                    PageNumber = 6,
                    PageSections = new List<PageSectionModel>(),

                    CustomLabelsDetection = new List<ProcessingBaseModel>(),
                    DoorLabelsDetection = new List<ProcessingBaseModel>(),
                    ExcludeAreas = new List<ExcludeAreaModel>(),
                    RoomLabelsDetection = new List<ProcessingBaseModel>(),
                    SymbolsDetection = new List<ProcessingBaseModel>(),
                    TablesExtraction = new List<TableExtractionModel>(),
                    WallLabelsDetection = new List<ProcessingBaseModel>(),
                    WindowLabelsDetection = new List<ProcessingBaseModel>()
                };
                //Add User Labels                    
                pageProcessingUser.SymbolsDetection.Add(new ProcessingBaseModel
                {
                    Id = System.Guid.NewGuid(),
                    Name = "Sink",
                    BoundingBox = new NormalizedBoundingBoxModel
                    {
                        Left = 1752,
                        Top = 554,
                        Right = 1803,
                        Bottom = 608
                    }
                });
                // A region showing one window label. The section below turns on
                // IncludeWindowLabels and IncludeSymbols, the two kinds that have entries on this
                // page.
                pageProcessingUser.WindowLabelsDetection.Add(new ProcessingBaseModel
                {
                    Id = System.Guid.NewGuid(),
                    Name = "Window Label Template",
                    BoundingBox = new NormalizedBoundingBoxModel
                    {
                        Left = 1121,
                        Top = 540,
                        Right = 1166,
                        Bottom = 582
                    }
                });

                // IsDocumentScope is false, so this table entry is tied to page 6 where it is
                // added.
                pageProcessingUser.TablesExtraction.Add(new TableExtractionModel
                {
                    Id = System.Guid.NewGuid(),
                    Type = "WindowSchedule",
                    Name = "Second Floor Window Schedule",
                    IsDocumentScope = false,

                    BoundingBox = new NormalizedBoundingBoxModel
                    {
                        Left = 2758,
                        Top = 1193,
                        Right = 3489,
                        Bottom = 1913
                    }
                });

                //Add User Section
                var pageSectionUser = new PageSectionModel
                {
                    Scale = 0.1875,
                    Type = "Floor Plan",
                    WallHeight = "10",
                    NumberOfReportEntries = 1,
                    IsResultsSection = false,
                    IsProcessedByUser = false,
                    Options = new SectionProcessingOptions
                    {
                        IncludeSection = true,
                        IncludeWalls = true,
                        IncludeDoors = true,
                        IncludeRooms = true,
                        IncludeSymbols = true,
                        IncludeWallLabels = false,
                        IncludeDoorLabels = false,
                        IncludeShapelessDoorLabels = false,
                        IncludeWindowLabels = true,
                        IncludeRoomLabels = false,
                        IncludeHatchings = false
                    },
                    Id = Guid.NewGuid(),
                    Name = "SECOND FLOOR PLAN",
                    BoundingBox = new NormalizedBoundingBoxModel
                    {
                        Left = 902,
                        Top = 347,
                        Right = 1918,
                        Bottom = 2038
                    },
                    StrokeColor = new ColorModel
                    {
                        R = 0,
                        G = 139,
                        B = 255,
                        A = 1
                    },
                    IncludeInProcessing = true

                };
                pageProcessingUser.PageSections.Add(pageSectionUser);
                // Both pages are now in the list; the parameters are sent to the server in the
                // next call and must be set before submitting.
                processingParams.PageProcessingModels.Add(pageProcessingUser);
                //Set Document Parameters
                var paramsSet = apiWo.DocumentSetProcessingParmsAsync(document.Id, processingParams).Result;


                //Submit Document for Processing
                Console.WriteLine("Submit Document... ");
                bool submitted = apiWo.SubmitDocumentAsync(document.Id).Result;

                Console.WriteLine("Processing Document... ");
                var pModel = apiWo.IsInProgressAsync(document.Id).Result;

                // Same idle test as before. Progress is a fraction, so 0.42 prints "42% Done";
                // there is no time limit on this wait.
                while (pModel.IsInPreprocessing || (pModel.IsInProcessing.HasValue && pModel.IsInProcessing == true))
                {
                    if (pModel.Progress != null)
                    {
                        Console.WriteLine($"{pModel.Progress * 100}% Done");
                    }

                    Thread.Sleep(1000);
                    pModel = apiWo.IsInProgressAsync(document.Id).Result;
                }
                Console.WriteLine("Processing Complited.");

                Console.WriteLine("Get Processing Result.");
                //Get Result
                var res = apiWo.DocumentGetProcessingResultsAsync(document.Id).Result;                    

                // Totals sum over every page result and every detection group on it; walls, rooms
                // and windows are all nested under the walls-detection groups.
                var totalDoors = res.PageProcessingResults.Sum(p => p.DoorsDetectionResults.Sum(c => c.DoorsResults.Count));
                var totalWalls = res.PageProcessingResults.Sum(p => p.WallsDetectionResults.Sum(c => c.Walls.WallsResults.Count));
                var totalRooms = res.PageProcessingResults.Sum(p => p.WallsDetectionResults.Sum(c => c.Rooms.RoomsResults.Count));
                var totalWindows = res.PageProcessingResults.Sum(p => p.WallsDetectionResults.Sum(c => c.Windows.WindowsResults.Count));
                Console.WriteLine($"Total Walls = {totalWalls}");
                Console.WriteLine($"Total Rooms = {totalRooms}");
                Console.WriteLine($"Total Doors = {totalDoors}");
                Console.WriteLine($"Total Windows = {totalWindows}");


                // Draws only page 4's results over the page 4 JPEG; page 6 is counted above but
                // not drawn.
                DrawResult(jpgPath, res, 4, 150);

            }
        }
        /// <summary>
        /// Falls back to a default scale of 0.1875 and a numbered title, and overwrites each only
        /// when the parsed part is usable.
        /// </summary>
        private static ScaleTitle GetScaleAndTitle(Page pdfpage, DetectPageSectionResultModel detectPageSection, int SectionNumber)
        {
           
            ScaleTitle scaleTitle = new ScaleTitle { Scale = 0.1875, Title = "Section "+ SectionNumber };

            var Text = ExtractTextFromLocation(pdfpage, detectPageSection);       

            // Matches text such as "SECOND FLOOR PLAN 3/16" = 1'-0"": group 1 is everything before
            // the fraction, group 2 is the fraction, and group 3 is anything after the closing
            // quote.
            var scalePattern = @"(.*)([0-9]\/[0-9]*)""\s?=\s?1'-0""(.*)";

            var match = System.Text.RegularExpressions.Regex.Match(Text, scalePattern);
            if (match.Success)
            {
                // A successful match always has four groups (the whole match plus three), so this
                // check does not reject any match.
                if (match.Groups.Count == 4)
                {
                    var scaleString = match.Groups[2].Value;
                    // The title keeps any trailing space before the fraction, for example "SECOND
                    // FLOOR PLAN " in the sample above.
                    var title = match.Groups[1].Value;
                    if (scaleString.Length > 0)
                    {
                        var fraction = scaleString.Split('/');
                        if (fraction.Length == 2)
                        {
                            var numerator = Convert.ToDouble(fraction[0]);
                            var denominator = Convert.ToDouble(fraction[1]);
                            // "3/16" gives 3 / 16 = 0.1875. A zero on either side leaves the
                            // default scale in place, which also avoids dividing by zero.
                            if (denominator > 0 && numerator > 0)
                            {
                                scaleTitle.Scale = numerator / denominator;
                            }
                        }
                    }
                    if (title.Length > 0)
                    {
                        scaleTitle.Title = title;
                    }
                }

            }

            
            return scaleTitle;
        }


        /// <summary>
        /// Maps each name box from image fractions to PDF page units and joins the text of the
        /// words lying inside it, each followed by a space. No name boxes give an empty string.
        /// </summary>
        private static string ExtractTextFromLocation(Page pdfpage, DetectPageSectionResultModel detectPageSection)
        {
            var words = pdfpage.GetWords();
            var res = "";
            foreach (var predictionResult in detectPageSection.Names)
            {
                // The same fractions are applied to the PDF page size, on the assumption that the
                // JPEG shows exactly this page area.
                var left = predictionResult.X * pdfpage.Width;
                // PDF y grows upward, so y is flipped: on a 792-unit-high page, Y = 0.1 and Height
                // = 0.05 give top 712.8 and bottom 673.2.
                var top = pdfpage.Height - predictionResult.Y * pdfpage.Height;
                var right = (predictionResult.X + predictionResult.Width) * pdfpage.Width;
                var bottom = pdfpage.Height - (predictionResult.Y + predictionResult.Height) * pdfpage.Height;
                var rc = new UglyToad.PdfPig.Core.PdfRectangle(left, top, right, bottom);

                // Words come in PdfPig's order; a word inside two name boxes is added once for
                // each box.
                foreach (var word in words)
                {
                    if (rc.Contains(word.BoundingBox))
                    {
                        res += word.Text + " ";
                    }
                }

            }
            return res;
        }



        /// <summary>
        /// Opens the JPEG, draws the chosen page's results on it with translucent pens (alpha 100
        /// of 255), and writes the picture next to the source as "&lt;page&gt;.result.jpg".
        /// </summary>
        private static void DrawResult(string jpgFilePath, DocumentProcessingResultModel documentProcessingResultModel, int PageNumber, int imageDpi)
        {
            using var bitmap = new Bitmap(jpgFilePath);
           
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Results are picked by page number, so PageNumber must be one that was submitted.
                var processingResult = documentProcessingResultModel.PageProcessingResults.FirstOrDefault(p => p.PageNumber == PageNumber);

                // Doors are drawn only inside this block, so a page with no walls-detection
                // results gets nothing drawn.
                if (processingResult.WallsDetectionResults != null)
                {
                    using Pen redPen = new Pen(Color.FromArgb(100, Color.Red), 3);
                    using Pen greenPen = new Pen(Color.FromArgb(100, Color.Green), 5);
                    using Pen bluePen = new Pen(Color.FromArgb(100, Color.Blue), 5);
                    foreach (var WallsDetectionResult in processingResult.WallsDetectionResults)
                    {
                        foreach (var wall in WallsDetectionResult.Walls.WallsResults)
                        {
                            // Walls refer to joints by key, and the joint's fractional coordinates
                            // are looked up in the same detection group.
                            var j1 = WallsDetectionResult.Joints.JointsResults.FirstOrDefault(p => p.Key == wall.Value.J1).Value;
                            var j2 = WallsDetectionResult.Joints.JointsResults.FirstOrDefault(p => p.Key == wall.Value.J2).Value;

                            // Fractions are scaled to the bitmap's real size: joint (0.5, 0.25) on
                            // a 3600 x 2700 image lands at (1800, 675).
                            PointF p1 = j1.ToPointF(bitmap.Width, bitmap.Height);
                            PointF p2 = j2.ToPointF(bitmap.Width, bitmap.Height);
                            g.DrawLine(redPen, p1, p2);
                        }

                        foreach (var window in WallsDetectionResult.Windows.WindowsResults)
                        {
                            var j1 = WallsDetectionResult.Joints.JointsResults.FirstOrDefault(p => p.Key == window.Value.J1).Value;
                            var j2 = WallsDetectionResult.Joints.JointsResults.FirstOrDefault(p => p.Key == window.Value.J2).Value;

                            PointF p1 = j1.ToPointF(bitmap.Width, bitmap.Height);
                            PointF p2 = j2.ToPointF(bitmap.Width, bitmap.Height);
                            g.DrawLine(greenPen, p1, p2);
                        }

                        // Door boxes are normalized, so they are scaled by ToImageCoordinate
                        // before becoming a rectangle.
                        foreach( var DoorsResult in processingResult.DoorsDetectionResults)
                        {
                            foreach( var door in DoorsResult.DoorsResults)
                            {
                                var rect = door.BoundingBox.ToImageCoordinate(bitmap.Width, bitmap.Height).ToRectF();
                                g.DrawRectangle(bluePen, rect.X, rect.Y, rect.Width, rect.Height);
                            }
                        }

                        using SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, Color.Yellow));
                        // Each room is an ordered ring of joint keys; FillPolygon closes the ring
                        // and fills it in translucent yellow.
                        foreach (var RoomsResult in WallsDetectionResult.Rooms.RoomsResults)
                        {
                            var points = new List<PointF>();
                            //Draw Room
                            foreach (var jointId in RoomsResult.Value.Joints)
                            {
                                var j1 = WallsDetectionResult.Joints.JointsResults.FirstOrDefault(p => p.Key == jointId).Value;
                                points.Add(j1.ToPointF(bitmap.Width, bitmap.Height));
                            }
                            g.FillPolygon(brush, points.ToArray());
                        }
                    }
                    
                }
               
            }
            // Saved as JPEG beside the input, for example Data/4.result.jpg for page 4.
            bitmap.Save(Path.Combine(Path.GetDirectoryName(jpgFilePath), PageNumber + ".result.jpg"), ImageFormat.Jpeg);
        }
    }

    /// <summary>
    /// Result holder for GetScaleAndTitle; defaults are filled in there, not here.
    /// </summary>
    class ScaleTitle
    {
        public string Title { get; set; }
        public double Scale { get; set; }
    }

    static class ExtensionMethods
    {
        /// <summary>
        /// Builds the rectangle from Left, Top, Width and Height; Right and Bottom are not read.
        /// </summary>
        public static System.Drawing.RectangleF ToRectF(this NormalizedBoundingBoxModel self)
        {
            float l = (float)self.Left;
            float t = (float)self.Top;
            float w = (float)self.Width;
            float h = (float)self.Height;
            return new System.Drawing.RectangleF(l, t, w, h);
        }
        /// <summary>
        /// Rescales a rectangle between two resolutions by dividing by from and multiplying by to;
        /// going from 300 to 150, X = 600 becomes 300.
        /// </summary>
        public static System.Drawing.RectangleF ConvertDPI(this System.Drawing.RectangleF r, int from, int to)
        {
            return new System.Drawing.RectangleF(r.X / from * to, r.Y / from * to, r.Width / from * to, r.Height / from * to);
        }
        /// <summary>
        /// Multiplies the fractional joint position by the given width and height to get pixel
        /// coordinates.
        /// </summary>
        public static PointF ToPointF(this Joint joint, int w, int h)
        {
            return new PointF
            {
                X = (float)(joint.X * w),
                Y = (float)(joint.Y * h)
            };

        }
        
        /// <summary>
        /// Returns a new box with every field scaled, leaving the input untouched: Left 0.1 and
        /// Width 0.2 with w = 3600 give 360 and 720.
        /// </summary>
        public static NormalizedBoundingBoxModel ToImageCoordinate(this NormalizedBoundingBoxModel box, int w, int h)
        {
            return new NormalizedBoundingBoxModel
            {
                Left = box.Left * w,
                Top = box.Top * h,
                Right = box.Right * w,
                Bottom = box.Bottom * h,
                Width = box.Width * w,
                Height = box.Height * h
            };
        }
    }





}
