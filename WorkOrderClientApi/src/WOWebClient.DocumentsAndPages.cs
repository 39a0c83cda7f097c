/*
 * Gives the service operations of the partial WOWebClient class shorter overloads that omit the
 * cancellation token. Every method forwards its arguments unchanged and in the same order to the
 * same-named overload that takes a token, passing CancellationToken.None. No method here
 * validates, transforms or awaits anything, so the returned task is the one the token overload
 * produces. The methods are virtual and call the token overloads through virtual dispatch. A
 * subclass that overrides a token overload therefore also changes the matching shorter overload,
 * but overriding a shorter overload leaves direct callers of the token overload unaffected.
 */
namespace WorkOrder.ClientApi {
    public partial class WOWebClient 
    {
        /// <summary>
        /// documentId and the body sequence go through as given, and a null body is not rejected
        /// here. The plain Task result carries no value, only completion or failure.
        /// </summary>
        public virtual System.Threading.Tasks.Task SaveChangesAsync(System.Guid documentId, System.Collections.Generic.IEnumerable<Change> body) => SaveChangesAsync(documentId, body, System.Threading.CancellationToken.None);

        /// <summary>
        /// CancellationToken.None can never be cancelled, so this call runs until the underlying
        /// task finishes or faults. A caller who needs to abandon a slow request must call the
        /// token overload directly.
        /// </summary>
        public virtual System.Threading.Tasks.Task<DocumentProcessingResultModel> DocumentGetCommonProcessingResultsAsync(System.Guid documentId) => DocumentGetCommonProcessingResultsAsync(documentId, System.Threading.CancellationToken.None);

        /// <summary>
        /// pageNumber is a plain int, so there is no null case to pass on, unlike the nullable page
        /// numbers of the detection methods. Any range rule for it belongs to the token overload.
        /// </summary>
        public virtual System.Threading.Tasks.Task<System.Guid> GetPageResultIdAsync(System.Guid documentId, int pageNumber) => GetPageResultIdAsync(documentId, pageNumber, System.Threading.CancellationToken.None);

        /// <summary>
        /// These methods are not async. An exception the token overload throws before returning its
        /// task surfaces synchronously at this call, not inside the returned Task&lt;bool&gt;.
        /// </summary>
        public virtual System.Threading.Tasks.Task<bool> SaveProcessingVersionAsync(System.Guid documentId) => SaveProcessingVersionAsync(documentId, System.Threading.CancellationToken.None);

        /// <summary>
        /// errorText is forwarded as is, including null or an empty string, because this overload
        /// supplies no default text.
        /// </summary>
        public virtual System.Threading.Tasks.Task AutoProcessingErrorStateAsync(System.Guid documentId, string errorText) => AutoProcessingErrorStateAsync(documentId, errorText, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<DocumentProcessingResultModel> SaveOldResultsAsync(System.Guid documentId) => SaveOldResultsAsync(documentId, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task MigrateDataAsync(System.Guid documentId) => MigrateDataAsync(documentId, System.Threading.CancellationToken.None);

        /// <summary>
        /// The Task&lt;int&gt; is returned directly without awaiting it, so any fault reaches the
        /// caller through the returned task itself.
        /// </summary>
        public virtual System.Threading.Tasks.Task<int> FirstPageNumberAsync(System.Guid documentId) => FirstPageNumberAsync(documentId, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<ObjectsPresenceResultModel> ObjectsPresenceAsync(System.Guid documentId) => ObjectsPresenceAsync(documentId, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<InitResultModel> InitSummaryAsync(System.Guid documentId) => InitSummaryAsync(documentId, System.Threading.CancellationToken.None);

        /// <summary>
        /// Takes only a body and no document id, unlike InitSummaryAsync beside it. The
        /// RequestModel instance is handed to the token overload unchanged.
        /// </summary>
        public virtual System.Threading.Tasks.Task<ResultModel> SummaryAsync(RequestModel body) => SummaryAsync(body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<ReportError> ValidateDocumentAsync(System.Guid documentId) => ValidateDocumentAsync(documentId, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<ReportError> ValidateDocumentHistoryAsync(System.Guid documentId) => ValidateDocumentHistoryAsync(documentId, System.Threading.CancellationToken.None);

        /// <summary>
        /// A null count is forwarded as null and is not replaced by zero or any default, so the
        /// token overload decides what an absent count means. userId is not checked here either.
        /// </summary>
        public virtual System.Threading.Tasks.Task<ReportError> ValidateDocumentHistoryForUserAsync(string userId, System.Nullable<int> count) => ValidateDocumentHistoryForUserAsync(userId, count, System.Threading.CancellationToken.None);

        /// <summary>
        /// pageNumber and minimumLineLength are both int?, so the compiler would not catch the two
        /// being swapped in this forwarding call. Keep the argument order aligned with the token
        /// overload's signature when either one changes.
        /// </summary>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<LineModel>> DetectLinesAsync(System.Guid documentID, System.Nullable<int> pageNumber, System.Nullable<int> minimumLineLength, NormalizedBoundingBoxModel body) => DetectLinesAsync(documentID, pageNumber, minimumLineLength, body, System.Threading.CancellationToken.None);

        /// <summary>
        /// Three int? parameters in a row carry the same swap risk as in DetectLinesAsync. The
        /// spelling minColumnHight must match exactly for callers who pass it as a named argument.
        /// </summary>
        public virtual System.Threading.Tasks.Task<ColumnScheduleModel> DetectColumnScheduleLinesAsync(System.Guid documentID, System.Nullable<int> pageNumber, System.Nullable<int> minimumLineLength, System.Nullable<int> minColumnHight, NormalizedBoundingBoxModel body) => DetectColumnScheduleLinesAsync(documentID, pageNumber, minimumLineLength, minColumnHight, body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<LinesResponse>> DetectSectionLinesAsync(System.Guid documentID, System.Collections.Generic.IEnumerable<LinesRequest> body) => DetectSectionLinesAsync(documentID, body, System.Threading.CancellationToken.None);

        /// <summary>
        /// The grouped variant that follows accepts the same ColumnScheduleLinesRequest sequence,
        /// so the compiler cannot catch a call to the wrong one. The two differ only in their
        /// response element type.
        /// </summary>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ColumnScheduleLinesResponse>> DetectSectionColumnScheduleLinesAsync(System.Guid documentID, System.Collections.Generic.IEnumerable<ColumnScheduleLinesRequest> body) => DetectSectionColumnScheduleLinesAsync(documentID, body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GroupedColumnScheduleLinesResponse>> DetectSectionGroupedColumnScheduleLinesAsync(System.Guid documentID, System.Collections.Generic.IEnumerable<ColumnScheduleLinesRequest> body) => DetectSectionGroupedColumnScheduleLinesAsync(documentID, body, System.Threading.CancellationToken.None);

        /// <summary>
        /// LegendAsync sends a Legend sequence and yields no value, while LegendAllAsync takes only
        /// the document id and yields an ICollection&lt;Legend&gt;.
        /// </summary>
        public virtual System.Threading.Tasks.Task LegendAsync(System.Guid documentID, System.Collections.Generic.IEnumerable<Legend> body) => LegendAsync(documentID, body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<Legend>> LegendAllAsync(System.Guid documentID) => LegendAllAsync(documentID, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<bool> CorrectionDocumentAsync(System.Guid documentId) => CorrectionDocumentAsync(documentId, System.Threading.CancellationToken.None);

        /// <summary>
        /// The get, delete and set trio for document attributes mirrors the page trio further down.
        /// Get and delete address an attribute by name, while set takes a whole
        /// ObjectAttributeModel.
        /// </summary>
        public virtual System.Threading.Tasks.Task<ObjectAttributeModel> GetDocumentObjectAttributeAsync(System.Guid documentId, string name) => GetDocumentObjectAttributeAsync(documentId, name, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<bool> DeleteDocumentObjectAttributeAsync(System.Guid documentId, string name) => DeleteDocumentObjectAttributeAsync(documentId, name, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<ObjectAttributeModel> SetDocumentObjectAttributeAsync(System.Guid documentId, ObjectAttributeModel body) => SetDocumentObjectAttributeAsync(documentId, body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Guid> DocumentStartPageClassificationAsync(System.Guid documentId) => DocumentStartPageClassificationAsync(documentId, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Guid> DocumentStartPageClassificationBoundingBoxAsync(System.Guid documentId, PageClassificationProcessingModel body) => DocumentStartPageClassificationBoundingBoxAsync(documentId, body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task SendDocumentProcessedEmailAsync(SendDocumentProcessedEmailModel body) => SendDocumentProcessedEmailAsync(body, System.Threading.CancellationToken.None);

        /// <summary>
        /// filter is forwarded as is, including null, so whether a missing filter narrows the
        /// result is decided by the token overload.
        /// </summary>
        public virtual System.Threading.Tasks.Task<FolderContentModel> FoldersGETAsync(System.Guid id, string filter) => FoldersGETAsync(id, filter, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task FoldersDELETEAsync(System.Guid id) => FoldersDELETEAsync(id, System.Threading.CancellationToken.None);

        /// <summary>
        /// The Guid result is only what the token overload's task yields. This layer neither checks
        /// it nor uses it for FoldersPUTAsync or FoldersDELETEAsync.
        /// </summary>
        public virtual System.Threading.Tasks.Task<System.Guid> FoldersPOSTAsync(CreateFolderModel body) => FoldersPOSTAsync(body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task FoldersPUTAsync(UpdateFolderModel body) => FoldersPUTAsync(body, System.Threading.CancellationToken.None);

        /// <param name="body">Move objects model</param>
        /// <returns>Success</returns>
        /// <exception cref="ClientApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<CanMoveObjectsResult> CanMoveAsync(MoveObjectsModel body) => CanMoveAsync(body, System.Threading.CancellationToken.None);

        /// <summary>
        /// MoveAsync takes the same MoveObjectsModel as CanMoveAsync, so one instance can be passed
        /// to both. Nothing here enforces asking CanMoveAsync first.
        /// </summary>
        public virtual System.Threading.Tasks.Task MoveAsync(MoveObjectsModel body) => MoveAsync(body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task PasteAsync(CopyObjectsModel body) => PasteAsync(body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<bool> UpdateOperationStateAsync(UpdateOperationStateModel body) => UpdateOperationStateAsync(body, System.Threading.CancellationToken.None);

        /// <summary>
        /// operationId is Nullable&lt;Guid&gt; and is forwarded as null when absent. By contrast,
        /// GetOperationStatesAllAsync requires a non-nullable taskId.
        /// </summary>
        public virtual System.Threading.Tasks.Task<OperationState> GetOperationStateAsync(System.Nullable<System.Guid> operationId) => GetOperationStateAsync(operationId, System.Threading.CancellationToken.None);

        /// <summary>
        /// The result dictionary is keyed by string even though the input is a Guid sequence. How
        /// the keys are formed is settled in the token overload, not here.
        /// </summary>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.IDictionary<string, OperationState>> GetOperationStatesAsync(System.Collections.Generic.IEnumerable<System.Guid> body) => GetOperationStatesAsync(body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<OperationStateModel>> GetOperationStatesAllAsync(System.Guid taskId) => GetOperationStatesAllAsync(taskId, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<OCRSourcesModel> GetOCRResultAsync(System.Guid pageID) => GetOCRResultAsync(pageID, System.Threading.CancellationToken.None);

        /// <summary>
        /// Takes the same OCRSourcesModel shape that GetOCRResultAsync returns. This layer passes
        /// such a result back unchanged and reports only a bool.
        /// </summary>
        public virtual System.Threading.Tasks.Task<bool> OCRResultAsync(System.Guid pageID, OCRSourcesModel body) => OCRResultAsync(pageID, body, System.Threading.CancellationToken.None);

        /// <param name="pageID">Page ID</param>
        /// <param name="filename">File with page text</param>
        /// <returns>Success</returns>
        /// <exception cref="ClientApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> PageTextAsync(System.Guid pageID, string filename) => PageTextAsync(pageID, filename, System.Threading.CancellationToken.None);

        /// <summary>
        /// The SasUri methods all take an AccessDurationModel body and return a System.Uri. The
        /// duration reaches the token overload untouched.
        /// </summary>
        public virtual System.Threading.Tasks.Task<System.Uri> PageTextSasUriAsync(System.Guid pageID, AccessDurationModel body) => PageTextSasUriAsync(pageID, body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<bool> PageNoTextImageAsync(System.Guid pageID, string filename) => PageNoTextImageAsync(pageID, filename, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Uri> PageNoTextImageSasUriAsync(System.Guid pageID, AccessDurationModel body) => PageNoTextImageSasUriAsync(pageID, body, System.Threading.CancellationToken.None);

        /// <summary>
        /// The PUT variant sends a PageSegmentedLinesModel and returns a bool. The POST variant
        /// that follows takes only the page id and returns a PageSegmentedLinesModel.
        /// </summary>
        public virtual System.Threading.Tasks.Task<bool> SegmentedLinesPUTAsync(System.Guid pageID, PageSegmentedLinesModel body) => SegmentedLinesPUTAsync(pageID, body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<PageSegmentedLinesModel> SegmentedLinesPOSTAsync(System.Guid pageID) => SegmentedLinesPOSTAsync(pageID, System.Threading.CancellationToken.None);

        /// <summary>
        /// This parameter is spelled pageId, unlike the pageID of its neighbours. A caller using a
        /// named argument must match this exact casing.
        /// </summary>
        public virtual System.Threading.Tasks.Task<bool> SegmentedLinesFileAsync(System.Guid pageId, string filename) => SegmentedLinesFileAsync(pageId, filename, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Uri> PageSasUriAsync(System.Guid pageID, AccessDurationModel body) => PageSasUriAsync(pageID, body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<bool> PageSegmentLinesDataExistsAsync(System.Guid pageID) => PageSegmentLinesDataExistsAsync(pageID, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Uri> PageSegmentLinesSasUriAsync(System.Guid pageID, AccessDurationModel body) => PageSegmentLinesSasUriAsync(pageID, body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<PageModel> PagesAsync(System.Guid pageID) => PagesAsync(pageID, System.Threading.CancellationToken.None);

        /// <summary>
        /// The Guid sequence is forwarded without deduplication or a null check. The returned
        /// collection therefore reflects whatever the token overload makes of it.
        /// </summary>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PageModel>> GetPagesAsync(System.Collections.Generic.IEnumerable<System.Guid> body) => GetPagesAsync(body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<System.Guid> MergePagesAsync(StartMergePagesTaskRequestModel body) => MergePagesAsync(body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<ObjectAttributeModel> GetPageObjectAttributeAsync(System.Guid pageID, string name) => GetPageObjectAttributeAsync(pageID, name, System.Threading.CancellationToken.None);

        /// <summary>
        /// Mirrors DeleteDocumentObjectAttributeAsync but is keyed by pageID, so a document id
        /// passed here would compile without error.
        /// </summary>
        public virtual System.Threading.Tasks.Task<bool> DeletePageObjectAttributeAsync(System.Guid pageID, string name) => DeletePageObjectAttributeAsync(pageID, name, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<ObjectAttributeModel> SetPageObjectAttributeAsync(System.Guid pageID, ObjectAttributeModel body) => SetPageObjectAttributeAsync(pageID, body, System.Threading.CancellationToken.None);

        /// <summary>
        /// taskId is nullable and goes through as null when absent. GetProcessingFieldValueAsync
        /// treats its fieldId the same way.
        /// </summary>
        public virtual System.Threading.Tasks.Task<GetProcessingSchemeResult> GetProcessingSchemeByTaskAsync(System.Nullable<System.Guid> taskId) => GetProcessingSchemeByTaskAsync(taskId, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<CreateProcessingResponseModel> CreateProcessingAsync(CreateProcessingRequestModel body) => CreateProcessingAsync(body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task UpdateProcessingAsync(UpdateProcessingRequestModel body) => UpdateProcessingAsync(body, System.Threading.CancellationToken.None);

        public virtual System.Threading.Tasks.Task<GetProcessingFieldValueResponse> GetProcessingFieldValueAsync(System.Nullable<System.Guid> fieldId) => GetProcessingFieldValueAsync(fieldId, System.Threading.CancellationToken.None);

        /// <summary>
        /// The batch form of GetProcessingFieldValueAsync takes a Guid sequence and returns string
        /// keys and values, instead of one GetProcessingFieldValueResponse.
        /// </summary>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.IDictionary<string, string>> GetProcessingFieldValuesAsync(System.Collections.Generic.IEnumerable<System.Guid> body) => GetProcessingFieldValuesAsync(body, System.Threading.CancellationToken.None);

        /// <summary>
        /// SetProcessingFieldModel is forwarded unchanged, and the bool result comes straight from
        /// the token overload's task.
        /// </summary>
        public virtual System.Threading.Tasks.Task<bool> SetProcessingFieldAsync(SetProcessingFieldModel body) => SetProcessingFieldAsync(body, System.Threading.CancellationToken.None);
    }
}
