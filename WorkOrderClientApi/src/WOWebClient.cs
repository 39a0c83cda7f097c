namespace WorkOrder.ClientApi
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class WOWebClient 
    {
        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentModel> DocumentsAsync(System.Guid documentID)
        {
            return DocumentsAsync(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<TaskStatusModel>> TaskStatusAllAsync(System.Guid documentID)
        {
            return TaskStatusAllAsync(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentModel> DocumentTypeAsync(System.Guid documentID, DocumentTypeEnum? body)
        {
            return DocumentTypeAsync(documentID, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Collections.Generic.ICollection<PageModel>> PagesAllGETAsync(System.Guid documentID)
        {
            return PagesAllGETAsync(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentModel> SharedDocumentAsync(System.Guid documentID, string sig)
        {
            return SharedDocumentAsync(documentID, sig, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<ShareProjectResultModel> UnshareDocumentAsync(System.Guid documentID)
        {
            return UnshareDocumentAsync(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<ShareDocumentResultModel> ShareDocumentAsync(System.Guid documentID, AccessDurationModel body)
        {
            return ShareDocumentAsync(documentID, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<ShareDocumentResultModel> ExtendShareDocumentAsync(System.Guid sharedId, AccessDurationModel body)
        {
            return ExtendShareDocumentAsync(sharedId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Uri> DocumentSasUriPOSTAsync(System.Guid documentID, AccessDurationModel body)
        {
            return DocumentSasUriPOSTAsync(documentID, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Uri> DocumentSasUriGETAsync(System.Guid documentID)
        {
            return DocumentSasUriGETAsync(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Uri> ContentAttributeSasUriPOSTAsync(System.Guid documentID, System.Guid contentAttributeId, AccessDurationModel body)
        {
            return ContentAttributeSasUriPOSTAsync(documentID, contentAttributeId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Uri> ContentAttributeSasUriGETAsync(System.Guid documentID, System.Guid contentAttributeId)
        {
            return ContentAttributeSasUriGETAsync(documentID, contentAttributeId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> DocumentParamsImageExistsAsync(System.Guid documentID, System.Guid imageId, string userTag)
        {
            return DocumentParamsImageExistsAsync(documentID, imageId, userTag, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Uri> DocumentParamsImageSasUriAsync(System.Guid documentID, System.Guid imageId, string userTag, AccessDurationModel body)
        {
            return DocumentParamsImageSasUriAsync(documentID, imageId, userTag, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Uri> SharedContentAttributeSasUriAsync(System.Guid documentID, System.Guid contentAttributeId, AccessDurationModel body)
        {
            return SharedContentAttributeSasUriAsync(documentID, contentAttributeId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Uri> SharedDocumentSasUriAsync(System.Guid documentID, string sig, AccessDurationModel body)
        {
            return SharedDocumentSasUriAsync(documentID, sig, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PDFDocInfoModel> PDFDocumetInfoAsync(System.Guid documentID)
        {
            return PDFDocumetInfoAsync(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PDFDocInfoModel> SetPDFDocumetInfoAsync(System.Guid documentID, PDFDocInfoModel body)
        {
            return SetPDFDocumetInfoAsync(documentID, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> SetPDFDocumetPageTextAsync(System.Guid documentID, int pageNumber, PDFPageTextModel body)
        {
            return SetPDFDocumetPageTextAsync(documentID, pageNumber, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Guid> SetStringContentAttributeAsync(System.Guid documentId, string tag, string body)
        {
            return SetStringContentAttributeAsync(documentId, tag, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PDFPageTextModel> GetPDFDocumetPageTextAsync(System.Guid documentID, int pageNumber)
        {
            return GetPDFDocumetPageTextAsync(documentID, pageNumber, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentProcessingModel> DocumentGetProcessingParmsAsync(System.Guid documentID)
        {
            return DocumentGetProcessingParmsAsync(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentProcessingModel> DocumentGetProcessingParms2Async(System.Guid documentID)
        {
            return DocumentGetProcessingParms2Async(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> DocumentSetProcessingParmsAsync(System.Guid documentID, DocumentProcessingModel body)
        {
            return DocumentSetProcessingParmsAsync(documentID, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> DocumentSetProcessingParamsImageAsync(System.Guid documentID, System.Guid imageId, System.Uri imageUri, string userTag, string userData)
        {
            return DocumentSetProcessingParamsImageAsync(documentID, imageId, imageUri, userTag, userData, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> SubmitDocumentAsync(System.Guid documentId)
        {
            return SubmitDocumentAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> DocumentRoomsRedrawingAsync(System.Guid documentId, RoomsRedrawingModel body)
        {
            return DocumentRoomsRedrawingAsync(documentId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Guid> DocumentRoomsRedrawingParamsContentIdAsync(System.Guid documentId)
        {
            return DocumentRoomsRedrawingParamsContentIdAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> DocumentRoomsRedrawingResultPOSTAsync(System.Guid documentId, string body)
        {
            return DocumentRoomsRedrawingResultPOSTAsync(documentId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<string> DocumentRoomsRedrawingResultGETAsync(System.Guid documentId)
        {
            return DocumentRoomsRedrawingResultGETAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentContentAttributeModel> DocumentAddContentAttributeAsync(System.Guid documentID, CreateDocumentContentAttributeModel body)
        {
            return DocumentAddContentAttributeAsync(documentID, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<PageModel> AddPageAsync(System.Guid documentID, CreatePageModel body)
        {
            return AddPageAsync(documentID, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentModel> SetConstructionTypeAsync(System.Guid documentID, ConstructionTypeModel body)
        {
            return SetConstructionTypeAsync(documentID, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentModel> RemoveConstructionTypeAsync(System.Guid documentID)
        {
            return RemoveConstructionTypeAsync(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentInProgressModel> IsInProgressAsync(System.Guid documentId)
        {
            return IsInProgressAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentProcessingResultModel> DocumentGetProcessingResultsAsync(System.Guid documentId)
        {
            return DocumentGetProcessingResultsAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentProcessingResultModel> DocumentGetProcessingResults2Async(System.Guid documentId)
        {
            return DocumentGetProcessingResults2Async(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentProcessingResultModel> DocumentGetProcessingResults3Async(System.Guid documentId, int pageNumber)
        {
            return DocumentGetProcessingResults3Async(documentId, pageNumber, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> DocumentSetProcessingResultsAsync(System.Guid documentId, DocumentProcessingResultModel body)
        {
            return DocumentSetProcessingResultsAsync(documentId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> DocumentUpdateProcessingResultsAsync(System.Guid documentId, string propertyName, System.Guid? taskId, DocumentProcessingResultModel body)
        {
            return DocumentUpdateProcessingResultsAsync(documentId, propertyName, taskId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> DocumentUpdateProcessingResults2Async(System.Guid documentId, string propertyName, System.Guid? taskId, DocumentProcessingResultModel body)
        {
            return DocumentUpdateProcessingResults2Async(documentId, propertyName, taskId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> AddProcessingErrorAsync(System.Guid documentId, System.Guid? taskId, ProcessingErrors body)
        {
            return AddProcessingErrorAsync(documentId, taskId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> AddProcessingError2Async(System.Guid documentId, System.Guid? taskId, ProcessingErrors body)
        {
            return AddProcessingError2Async(documentId, taskId, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> ClearProcessingErrorAsync(System.Guid documentId, System.Guid? taskId)
        {
            return ClearProcessingErrorAsync(documentId, taskId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> DocumentNormalizeProcessingResultsAsync(System.Guid documentId)
        {
            return DocumentNormalizeProcessingResultsAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<bool> UpdateProcessedSectionsAsync(System.Guid documentId)
        {
            return UpdateProcessedSectionsAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentModel> ExportResultsReportModelAsync(System.Guid documentId, string documentName, ExportReportModel body)
        {
            return ExportResultsReportModelAsync(documentId, documentName, body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Guid> ExportResultsToAsync(System.Guid documentId, string to, string data)
        {
            return ExportResultsToAsync(documentId, to, data, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentModel> ExportResultsAsync(System.Guid documentId, string documentName)
        {
            return ExportResultsAsync(documentId, documentName, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Uri> ExportResultsUriAsync(System.Guid documentId)
        {
            return ExportResultsUriAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<FileResponse> ExportTablesAsync(System.Guid documentId)
        {
            return ExportTablesAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<WorkOrderApiError> ExportDocumentWithAttributesAsync(System.Guid documentId)
        {
            return ExportDocumentWithAttributesAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<WorkOrderApiError> GetProcessingVersionsAsync(System.Guid documentId)
        {
            return GetProcessingVersionsAsync(documentId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<WorkOrderApiError> GetProcessingResultAsync(System.Guid documentId, System.Guid versionId)
        {
            return GetProcessingResultAsync(documentId, versionId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<WorkOrderApiError> Documents2Async(System.Guid documentId, System.Guid sectionId)
        {
            return Documents2Async(documentId, sectionId, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<XFDFModel> DocumentAnnotationGETAsync(System.Guid documentID)
        {
            return DocumentAnnotationGETAsync(documentID, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task DocumentAnnotationPOSTAsync(System.Guid documentID, string annotation)
        {
            return DocumentAnnotationPOSTAsync(documentID, annotation, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Guid> AutoProcessingPOSTAsync(FileParameter file, System.Collections.Generic.IEnumerable<int> pageNumbers, bool? includeWalls, bool? includeDoors, bool? includeHatchings, bool? includeWindows, bool? includeRooms)
        {
            return AutoProcessingPOSTAsync(file, pageNumbers, includeWalls, includeDoors, includeHatchings, includeWindows, includeRooms, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<System.Guid> AutoProcessingPUTAsync(AutoProcessingRequest body)
        {
            return AutoProcessingPUTAsync(body, System.Threading.CancellationToken.None);
        }

        /// <returns>OK</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<DocumentProcessingResultModel> AutoProcessingResultsAsync(System.Guid documentId)
        {
            return AutoProcessingResultsAsync(documentId, System.Threading.CancellationToken.None);
        }
    }
}
