namespace WorkOrder.ClientApi
{
    using System = global::System;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ActionType
    {
        [System.Runtime.Serialization.EnumMember(Value = "created")]
        Created = 0,

        [System.Runtime.Serialization.EnumMember(Value = "deleted")]
        Deleted = 1,

        [System.Runtime.Serialization.EnumMember(Value = "procceced")]
        Procceced = 2,

        [System.Runtime.Serialization.EnumMember(Value = "symbolsDetected")]
        SymbolsDetected = 3,

        [System.Runtime.Serialization.EnumMember(Value = "vectorSymbolsDetected")]
        VectorSymbolsDetected = 4,

        [System.Runtime.Serialization.EnumMember(Value = "doorsDetected")]
        DoorsDetected = 5,

        [System.Runtime.Serialization.EnumMember(Value = "wallsDetected")]
        WallsDetected = 6,

        [System.Runtime.Serialization.EnumMember(Value = "wallLabelsExtracted")]
        WallLabelsExtracted = 7,

        [System.Runtime.Serialization.EnumMember(Value = "tablesExtracted")]
        TablesExtracted = 8,

        [System.Runtime.Serialization.EnumMember(Value = "symbolsTextExtracted")]
        SymbolsTextExtracted = 9,

        [System.Runtime.Serialization.EnumMember(Value = "exteriorDetected")]
        ExteriorDetected = 10,

        [System.Runtime.Serialization.EnumMember(Value = "documentProcessingFinished")]
        DocumentProcessingFinished = 11,

        [System.Runtime.Serialization.EnumMember(Value = "documentProcessingStarted")]
        DocumentProcessingStarted = 12,

        [System.Runtime.Serialization.EnumMember(Value = "wallLabelsMatchingDetected")]
        WallLabelsMatchingDetected = 13,

        [System.Runtime.Serialization.EnumMember(Value = "wallLabelsMatchingDetected2")]
        WallLabelsMatchingDetected2 = 14,

        [System.Runtime.Serialization.EnumMember(Value = "doorLabelsExtracted")]
        DoorLabelsExtracted = 15,

        [System.Runtime.Serialization.EnumMember(Value = "windowLabelsExtracted")]
        WindowLabelsExtracted = 16,

        [System.Runtime.Serialization.EnumMember(Value = "doorLabelsMatchingDetected")]
        DoorLabelsMatchingDetected = 17,

        [System.Runtime.Serialization.EnumMember(Value = "tableLabelsMatched")]
        TableLabelsMatched = 18,

        [System.Runtime.Serialization.EnumMember(Value = "hatchingsDetected")]
        HatchingsDetected = 19,

        [System.Runtime.Serialization.EnumMember(Value = "windowLabelsMatchingDetected")]
        WindowLabelsMatchingDetected = 20,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum AnnotationType
    {
        [System.Runtime.Serialization.EnumMember(Value = "symbols")]
        Symbols = 0,

        [System.Runtime.Serialization.EnumMember(Value = "walls")]
        Walls = 1,

        [System.Runtime.Serialization.EnumMember(Value = "doors")]
        Doors = 2,

        [System.Runtime.Serialization.EnumMember(Value = "windows")]
        Windows = 3,

        [System.Runtime.Serialization.EnumMember(Value = "rooms")]
        Rooms = 4,

        [System.Runtime.Serialization.EnumMember(Value = "grossAreas")]
        GrossAreas = 5,

        [System.Runtime.Serialization.EnumMember(Value = "areaMeasurements")]
        AreaMeasurements = 6,

        [System.Runtime.Serialization.EnumMember(Value = "hatchings")]
        Hatchings = 7,

        [System.Runtime.Serialization.EnumMember(Value = "counts")]
        Counts = 8,

        [System.Runtime.Serialization.EnumMember(Value = "linearMeasurements")]
        LinearMeasurements = 9,

        [System.Runtime.Serialization.EnumMember(Value = "customLabels")]
        CustomLabels = 10,

        [System.Runtime.Serialization.EnumMember(Value = "textLabels")]
        TextLabels = 11,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ApiErrorCode
    {
        [System.Runtime.Serialization.EnumMember(Value = "unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = "documentNotFound")]
        DocumentNotFound = 1,

        [System.Runtime.Serialization.EnumMember(Value = "fileStorageNotConfigered")]
        FileStorageNotConfigered = 2,

        [System.Runtime.Serialization.EnumMember(Value = "projectNotFound")]
        ProjectNotFound = 3,

        [System.Runtime.Serialization.EnumMember(Value = "pageNotFound")]
        PageNotFound = 4,

        [System.Runtime.Serialization.EnumMember(Value = "documentIsInProcess")]
        DocumentIsInProcess = 5,

        [System.Runtime.Serialization.EnumMember(Value = "processingNotFound")]
        ProcessingNotFound = 6,

        [System.Runtime.Serialization.EnumMember(Value = "operationStateNotFound")]
        OperationStateNotFound = 7,

        [System.Runtime.Serialization.EnumMember(Value = "processingFieldNotFound")]
        ProcessingFieldNotFound = 8,

        [System.Runtime.Serialization.EnumMember(Value = "emailIsNotRegistered")]
        EmailIsNotRegistered = 9,

        [System.Runtime.Serialization.EnumMember(Value = "processingResultIsNotValid")]
        ProcessingResultIsNotValid = 10,

        [System.Runtime.Serialization.EnumMember(Value = "guidIsNotValid")]
        GuidIsNotValid = 11,

        [System.Runtime.Serialization.EnumMember(Value = "duplicatedGuids")]
        DuplicatedGuids = 12,

        [System.Runtime.Serialization.EnumMember(Value = "notUniqueEmail")]
        NotUniqueEmail = 13,

        [System.Runtime.Serialization.EnumMember(Value = "saveChangesPayloadIsNotValid")]
        SaveChangesPayloadIsNotValid = 14,

        [System.Runtime.Serialization.EnumMember(Value = "notUniqueCompanyName")]
        NotUniqueCompanyName = 15,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CategoryEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "annotation")]
        Annotation = 0,

        [System.Runtime.Serialization.EnumMember(Value = "docProcessingParms")]
        DocProcessingParms = 1,

        [System.Runtime.Serialization.EnumMember(Value = "pdfDocInfo")]
        PdfDocInfo = 2,

        [System.Runtime.Serialization.EnumMember(Value = "docProcessingParmImage")]
        DocProcessingParmImage = 3,

        [System.Runtime.Serialization.EnumMember(Value = "docProcessingResults")]
        DocProcessingResults = 4,

        [System.Runtime.Serialization.EnumMember(Value = "pdfPageText")]
        PdfPageText = 5,

        [System.Runtime.Serialization.EnumMember(Value = "docProcessingResultsChanges")]
        DocProcessingResultsChanges = 6,

        [System.Runtime.Serialization.EnumMember(Value = "unknown")]
        Unknown = 7,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ContentType
    {
        [System.Runtime.Serialization.EnumMember(Value = "excel97")]
        Excel97 = 0,

        [System.Runtime.Serialization.EnumMember(Value = "excel2000")]
        Excel2000 = 1,

        [System.Runtime.Serialization.EnumMember(Value = "excel2007")]
        Excel2007 = 2,

        [System.Runtime.Serialization.EnumMember(Value = "excel2010")]
        Excel2010 = 3,

        [System.Runtime.Serialization.EnumMember(Value = "excel2013")]
        Excel2013 = 4,

        [System.Runtime.Serialization.EnumMember(Value = "excel2016")]
        Excel2016 = 5,

        [System.Runtime.Serialization.EnumMember(Value = "xlsx")]
        Xlsx = 6,

        [System.Runtime.Serialization.EnumMember(Value = "csv")]
        Csv = 7,

        [System.Runtime.Serialization.EnumMember(Value = "pdf")]
        Pdf = 8,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CustomCornerAnnotationShape
    {
        [System.Runtime.Serialization.EnumMember(Value = "point")]
        Point = 0,

        [System.Runtime.Serialization.EnumMember(Value = "square")]
        Square = 1,

        [System.Runtime.Serialization.EnumMember(Value = "triangle")]
        Triangle = 2,

        [System.Runtime.Serialization.EnumMember(Value = "rhombus")]
        Rhombus = 3,

        [System.Runtime.Serialization.EnumMember(Value = "star")]
        Star = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CustomCounterAnnotationShape
    {
        [System.Runtime.Serialization.EnumMember(Value = "point")]
        Point = 0,

        [System.Runtime.Serialization.EnumMember(Value = "square")]
        Square = 1,

        [System.Runtime.Serialization.EnumMember(Value = "triangle")]
        Triangle = 2,

        [System.Runtime.Serialization.EnumMember(Value = "rhombus")]
        Rhombus = 3,

        [System.Runtime.Serialization.EnumMember(Value = "star")]
        Star = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum DocumentTypeEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "other")]
        Other = 0,

        [System.Runtime.Serialization.EnumMember(Value = "drawing")]
        Drawing = 1,

        [System.Runtime.Serialization.EnumMember(Value = "support")]
        Support = 2,

        [System.Runtime.Serialization.EnumMember(Value = "zip")]
        Zip = 3,

        [System.Runtime.Serialization.EnumMember(Value = "jpg")]
        Jpg = 4,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum GroupType
    {
        [System.Runtime.Serialization.EnumMember(Value = "walls")]
        Walls = 0,

        [System.Runtime.Serialization.EnumMember(Value = "doors")]
        Doors = 1,

        [System.Runtime.Serialization.EnumMember(Value = "windows")]
        Windows = 2,

        [System.Runtime.Serialization.EnumMember(Value = "rooms")]
        Rooms = 3,

        [System.Runtime.Serialization.EnumMember(Value = "customLabels")]
        CustomLabels = 4,

        [System.Runtime.Serialization.EnumMember(Value = "textLabels")]
        TextLabels = 5,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ServiceType
    {
        [System.Runtime.Serialization.EnumMember(Value = "woWeb")]
        WoWeb = 0,

        [System.Runtime.Serialization.EnumMember(Value = "splitter")]
        Splitter = 1,

        [System.Runtime.Serialization.EnumMember(Value = "documentType")]
        DocumentType = 2,

        [System.Runtime.Serialization.EnumMember(Value = "pageType")]
        PageType = 3,

        [System.Runtime.Serialization.EnumMember(Value = "zipExtracter")]
        ZipExtracter = 4,

        [System.Runtime.Serialization.EnumMember(Value = "extractImage")]
        ExtractImage = 5,

        [System.Runtime.Serialization.EnumMember(Value = "detection")]
        Detection = 6,

        [System.Runtime.Serialization.EnumMember(Value = "extraction")]
        Extraction = 7,

        [System.Runtime.Serialization.EnumMember(Value = "segmentedLine")]
        SegmentedLine = 8,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum TaskNames
    {
        [System.Runtime.Serialization.EnumMember(Value = "createDocument")]
        CreateDocument = 0,

        [System.Runtime.Serialization.EnumMember(Value = "documentPageClassification")]
        DocumentPageClassification = 1,

        [System.Runtime.Serialization.EnumMember(Value = "submitDocument")]
        SubmitDocument = 2,

        [System.Runtime.Serialization.EnumMember(Value = "roomsRedrawing")]
        RoomsRedrawing = 3,

        [System.Runtime.Serialization.EnumMember(Value = "autoProcessing")]
        AutoProcessing = 4,

        [System.Runtime.Serialization.EnumMember(Value = "detectPageSections")]
        DetectPageSections = 5,

        [System.Runtime.Serialization.EnumMember(Value = "mergePages")]
        MergePages = 6,

    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum TenantStatus
    {
        [System.Runtime.Serialization.EnumMember(Value = "created")]
        Created = 0,

        [System.Runtime.Serialization.EnumMember(Value = "active")]
        Active = 1,

        [System.Runtime.Serialization.EnumMember(Value = "provisioning")]
        Provisioning = 2,

        [System.Runtime.Serialization.EnumMember(Value = "provisioningFailed")]
        ProvisioningFailed = 3,

        [System.Runtime.Serialization.EnumMember(Value = "inactive")]
        Inactive = 4,
 
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum VersionType
    {
        [System.Runtime.Serialization.EnumMember(Value = "excel97to2003")]
        Excel97to2003 = 0,

        [System.Runtime.Serialization.EnumMember(Value = "excel2007")]
        Excel2007 = 1,

        [System.Runtime.Serialization.EnumMember(Value = "excel2010")]
        Excel2010 = 2,

        [System.Runtime.Serialization.EnumMember(Value = "excel2013")]
        Excel2013 = 3,

        [System.Runtime.Serialization.EnumMember(Value = "excel2016")]
        Excel2016 = 4,

        [System.Runtime.Serialization.EnumMember(Value = "xlsx")]
        Xlsx = 5,

    }

}
