namespace WorkOrder.ClientApi
{
    using System = global::System;

    public partial class WOWebClient
    {
        /// <summary>
        /// Get private file storage information
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<FileStorageParamModel> PrivateFileStorageParamAsync()
        {
            return await PrivateFileStorageParamAsync(default);
        }

        /// <summary>
        /// Get public file storage information
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<FileStorageParamModel> PublicFileStorageParamAsync()
        {
            return await PublicFileStorageParamAsync(default);
        }

        /// <summary>
        /// Get work flow information
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<WorkFlowClientParamModel> GetWorkFlowClientParamAsync()
        {
            return await GetWorkFlowClientParamAsync(default);
        }

        /// <summary>
        /// Get user notification model
        /// </summary>
        /// <param name="useId">User ID</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<NotificationModel> GetUserNotifyParamForUserAsync(global::System.Guid? useId)
        {
            return await GetUserNotifyParamForUserAsync(useId, default);
        }

        /// <summary>
        /// Get queue information
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<QueueClientParamModel> GetQueueClientParamAsync()
        {
            return await GetQueueClientParamAsync(default);
        }

        /// <summary>
        /// Update table matching
        /// </summary>
        /// <param name="documentId">Document ID</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">Document not found</exception>
        public virtual async global::System.Threading.Tasks.Task<DocumentProcessingResultModel> UpdateTableMatchingAsync(global::System.Guid documentId, TableExtractionResultModel body)
        {
            return await UpdateTableMatchingAsync(documentId, body, default);
        }

        /// <exception cref="ApiException">Document not found</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TableAttribute>> WallGroupAttributesAsync(global::System.Guid documentId, string groupName)
        {
            return await WallGroupAttributesAsync(documentId, groupName, default);
        }

        /// <exception cref="ApiException">Document not found</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TableAttribute>> DoorGroupAttributesAsync(global::System.Guid documentId, string groupName)
        {
            return await DoorGroupAttributesAsync(documentId, groupName, default);
        }

        /// <exception cref="ApiException">Document not found</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<DetectionTypeNames>> GetDetectionTypeNamesAsync()
        {
            return await GetDetectionTypeNamesAsync(default);
        }

        /// <exception cref="ApiException">Document not found</exception>
        public virtual async global::System.Threading.Tasks.Task<DocumentProcessingResultModel> TestAsync(global::System.Guid documentId, DocumentProcessingResultModel body)
        {
            return await TestAsync(documentId, body, default);
        }

        /// <summary>
        /// Group matching in a floor.
        /// </summary>
        /// <returns>Returns if table is successfully matched door/wall groups</returns>
        /// <exception cref="ApiException">Some/All passed tables are not found in the db</exception>
        public virtual async global::System.Threading.Tasks.Task<GroupMatchingResponse> GroupMatchingAsync(GroupMatchingRequest body)
        {
            return await GroupMatchingAsync(body, default);
        }

        /// <summary>
        /// Create new task.
        /// </summary>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TaskModel> CreateTaskAsync(CreateTaskModel body)
        {
            return await CreateTaskAsync(body, default);
        }

        /// <summary>
        /// Delete a task.
        /// </summary>
        /// <param name="id">Id of the task to retrieve.</param>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<bool> DeleteTaskAsync(global::System.Guid? id)
        {
            return await DeleteTaskAsync(id, default);
        }

        /// <summary>
        /// Get a task.
        /// </summary>
        /// <param name="taskId">Id of the task to retrieve.</param>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TaskModel> TaskAsync(global::System.Guid taskId)
        {
            return await TaskAsync(taskId, default);
        }

        /// <summary>
        /// Check if a task exists.
        /// </summary>
        /// <param name="taskId">Id of the task to retrieve.</param>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<GetTaskIfExistModel> GetTaskIfExistsAsync(global::System.Guid taskId)
        {
            return await GetTaskIfExistsAsync(taskId, default);
        }

        /// <summary>
        /// Get all tasks for a certain subject.
        /// </summary>
        /// <param name="subjectId">The subject Id, whose all tasks to be retrived.</param>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TaskModel>> SubjectAsync(global::System.Guid subjectId)
        {
            return await SubjectAsync(subjectId, default);
        }

        /// <summary>
        /// Get all active tasks (all tasks except the tasks which are in Completed and Failed status).
        /// </summary>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TaskModel>> TasksAsync()
        {
            return await TasksAsync(default);
        }

        /// <summary>
        /// Get all tasks.
        /// </summary>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TaskModel>> AllTasksAsync()
        {
            return await AllTasksAsync(default);
        }

        /// <summary>
        /// Get all tasks for a certain user.
        /// </summary>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TaskModel>> UserTasksAsync(string userName)
        {
            return await UserTasksAsync(userName, default);
        }

        /// <summary>
        /// Unlock a model.
        /// </summary>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<bool> UnlockAsync(global::System.Guid? body)
        {
            return await UnlockAsync(body, default);
        }

        /// <summary>
        /// Create new task status, if no one already exists (call's by the workers).
        /// </summary>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TaskStatusModel> CreateTaskStatusAsync(CreateTaskStatusModel body)
        {
            return await CreateTaskStatusAsync(body, default);
        }

        /// <summary>
        /// Get a task status data for a certain task (based on it's Id).
        /// </summary>
        /// <param name="taskId">The task Id, whose task status to be retrived.</param>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TaskStatusModel> TaskStatusAsync(global::System.Guid taskId)
        {
            return await TaskStatusAsync(taskId, default);
        }

        /// <summary>
        /// Get all tasks' status.
        /// </summary>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TaskStatusModel>> TaskStatusAll2Async()
        {
            return await TaskStatusAll2Async(default);
        }

        /// <summary>
        /// Get task status in paging (call's by the web api client dashboard and models table).
        /// </summary>
        /// <param name="pageSize">Amount of items should return in each page.</param>
        /// <param name="pageNumber">The page to be fetched.</param>
        /// <param name="sortKey">The key to sort on.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TaskStatusPagingModel> TaskStatusPagingAsync(int? pageSize, int? pageNumber, TaskStatusSortKeyEnum? sortKey, TaskStatusSortOrderEnum? sortOrder)
        {
            return await TaskStatusPagingAsync(pageSize, pageNumber, sortKey, sortOrder, default);
        }

        /// <summary>
        /// Get all tasks' status.
        /// </summary>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TaskStatusModel>> AllTasks2Async()
        {
            return await AllTasks2Async(default);
        }

        /// <summary>
        /// Get task status in paging (call's by the web api client dashboard and models table).
        /// </summary>
        /// <param name="pageSize">Amount of items should return in each page.</param>
        /// <param name="pageNumber">The page to be fetched.</param>
        /// <param name="sortKey">The key to sort on.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TaskStatusPagingModel> AllTaskStatusPagingAsync(int? pageSize, int? pageNumber, TaskStatusSortKeyEnum? sortKey, TaskStatusSortOrderEnum? sortOrder)
        {
            return await AllTaskStatusPagingAsync(pageSize, pageNumber, sortKey, sortOrder, default);
        }

        /// <summary>
        /// Get all tasks for a certain subject.
        /// </summary>
        /// <param name="subjectId">The subject Id, whose all tasks to be retrived.</param>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TaskStatusModel>> Subject2Async(global::System.Guid subjectId)
        {
            return await Subject2Async(subjectId, default);
        }

        /// <summary>
        /// Get current progress of a prepare bid request.
        /// </summary>
        /// <param name="id">Congif id.</param>
        /// <returns>Success.</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<double> ProgressAsync(global::System.Guid id, TaskNames? taskName)
        {
            return await ProgressAsync(id, taskName, default);
        }

        /// <summary>
        /// Get all tenants.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<TenantListItemModel>> TenantsAllAsync()
        {
            return await TenantsAllAsync(default);
        }

        /// <summary>
        /// Create a new tenant.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TenantRequestResultModel> TenantsPOSTAsync(CreateTenantModel body)
        {
            return await TenantsPOSTAsync(body, default);
        }

        /// <summary>
        /// Get tenants paginated
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TenantListItemModelPaginationResponseModel> GetTenantsAsync(PaginationRequestModel body)
        {
            return await GetTenantsAsync(body, default);
        }

        /// <summary>
        /// Get a tenant.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TenantModel> TenantsGETAsync(string? id)
        {
            return await TenantsGETAsync(id, default);
        }

        /// <summary>
        /// Update a tenant.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task TenantsPOST2Async(string? id, UpdateTenantModel body)
        {
            await TenantsPOST2Async(id, body, default);
        }

        /// <summary>
        /// Delete a tenant.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<bool> TenantsDELETEAsync(string? id)
        {
            return await TenantsDELETEAsync(id, default);
        }

        /// <summary>
        /// Check if a tenant already exists.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<bool> ExistsAsync(string tenantId)
        {
            return await ExistsAsync(tenantId, default);
        }

        /// <summary>
        /// Returns 0 is enabled or 1 if disabled
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<int> StatusAsync(string tenantId)
        {
            return await StatusAsync(tenantId, default);
        }

        /// <summary>
        /// Check if a tenant is valid.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<TenantRequestResultModel> IsvalidAsync(string tenantId)
        {
            return await IsvalidAsync(tenantId, default);
        }

        /// <summary>
        /// Set enable or disable a bulk of  tenant.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task BulkStatus3Async(SetBulkTenantStatusModel body)
        {
            await BulkStatus3Async(body, default);
        }

        /// <summary>
        /// Check if server is alive.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<bool> PollServerAsync()
        {
            return await PollServerAsync(default);
        }

        /// <summary>
        /// Get user notifications!
        /// </summary>
        /// <param name="markRead">Notifies the api to mark the newly fetched notifications as read</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<UserNotifyModel>> UserNotifyAsync(QueryRead? markRead)
        {
            return await UserNotifyAsync(markRead, default);
        }

        /// <summary>
        /// Fetch the notifications of a user, specific to a document. This also returns information about the document such as the name etc.
        /// </summary>
        /// <param name="notificationsCount">Number of notifications to return. Passing into -1 returns all the notifications of the given user id. Default is 20 notifications per document</param>
        /// <param name="markRead">Notifies the api to mark the newly fetched notifications as read</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<DocumentUserNotifyModel>> DocumentUserNotifyAsync(int? notificationsCount, QueryRead? markRead)
        {
            return await DocumentUserNotifyAsync(notificationsCount, markRead, default);
        }

        /// <summary>
        /// Add or update user notification.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<UserNotifyModel> AddUserNotifyAsync(CreateUserNotifyModel body)
        {
            return await AddUserNotifyAsync(body, default);
        }

        /// <summary>
        /// Delete a user notification.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task DeleteUserNotifyAsync(global::System.Guid? body)
        {
            await DeleteUserNotifyAsync(body, default);
        }

        /// <summary>
        /// Delete all user notifications of a user. Admins can delete everyone's notifications.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task DeleteAllUserNotifyAsync()
        {
            await DeleteAllUserNotifyAsync(default);
        }

        /// <summary>
        /// Mark read a user notification of the current user. Admins can mark-read everyone's.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task MarkReadUserNotifyAsync(global::System.Guid? body)
        {
            await MarkReadUserNotifyAsync(body, default);
        }

        /// <summary>
        /// Mark read a list of of the current user's notification (IDs). Admins can mark-read everyone's.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task MarkReadUserNotifyListAsync(MarkUserNotifyModel body)
        {
            await MarkReadUserNotifyListAsync(body, default);
        }

        /// <summary>
        /// Add or update user preference.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task UserPreferencesPOSTAsync(global::System.Collections.Generic.IEnumerable<CreateUserPreferenceModel> body)
        {
            await UserPreferencesPOSTAsync(body, default);
        }

        /// <summary>
        /// Get all user preferences.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<UserPreferenceModel>> UserPreferencesAllAsync()
        {
            return await UserPreferencesAllAsync(default);
        }

        /// <summary>
        /// Get all user preferences based on a given user id.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<global::System.Collections.Generic.ICollection<UserPreferenceModel>> GetAllForUserAsync(string userId)
        {
            return await GetAllForUserAsync(userId, default);
        }

        /// <summary>
        /// Get a user preference.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<UserPreferenceModel> UserPreferencesGETAsync(string key)
        {
            return await UserPreferencesGETAsync(key, default);
        }

        /// <summary>
        /// Delete a user preference.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task UserPreferencesDELETEAsync(string key)
        {
            await UserPreferencesDELETEAsync(key, default);
        }

        /// <summary>
        /// Get a user preference based on given key and user Id.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<UserPreferenceModel> UserPreferenceAsync(string key, string userId)
        {
            return await UserPreferenceAsync(key, userId, default);
        }

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<VectorUserInfoModel> GetUserInfoAsync(VectorGetUserInfoModel body)
        {
            return await GetUserInfoAsync(body, default);
        }

        /// <summary>
        /// Get bids list.
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<VectorBidprepListModel> GetBidsAsync(GetBidsModel body)
        {
            return await GetBidsAsync(body, default);
        }

        /// <summary>
        /// Get scenarios.
        /// </summary>
        /// <param name="body">Vector user id, bid id.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<VectorScenarioListModel> GetScenariosAsync(VectorGetScenariosModel body)
        {
            return await GetScenariosAsync(body, default);
        }

        /// <summary>
        /// Get sections.
        /// </summary>
        /// <param name="body">Vector user id, bid id, Optional scenario id.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<VectorSectionListModel> GetSectionsAsync(VectorGetSectionsModel body)
        {
            return await GetSectionsAsync(body, default);
        }

        /// <summary>
        /// Add bid to application.
        /// </summary>
        /// <param name="body">Vector user id, application name.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task AddBidAsync(VectorAddBidModel body)
        {
            await AddBidAsync(body, default);
        }

        /// <summary>
        /// Add scenario in given application.
        /// </summary>
        /// <param name="body">Vector user id, application name, scenario name.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<VectorAddScenarioModelResult> AddScenariosAsync(VectorAddScenarioModel body)
        {
            return await AddScenariosAsync(body, default);
        }

        /// <summary>
        /// Add sections in given scenario.
        /// </summary>
        /// <param name="body">Vector user id, application name, scenario name, sections.</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task AddSectionsAsync(VectorAddSectionModel body)
        {
            await AddSectionsAsync(body, default);
        }

        public bool ReadResponseAsString { get; set; }

        /// <summary>
        /// Reads the response for an operation.
        /// </summary>
        /// <param name="response">The HTTP response message.</param>
        /// <param name="headers">A dictionary representing the response headers.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>A task that represents the asynchronous read operation.</returns>
        protected virtual async global::System.Threading.Tasks.Task<ObjectResponseResult<T>> ReadObjectResponseAsync<T>(global::System.Net.Http.HttpResponseMessage response, global::System.Collections.Generic.IReadOnlyDictionary<string, global::System.Collections.Generic.IEnumerable<string>> headers, global::System.Threading.CancellationToken cancellationToken)
        {
            if (response == null || response.Content == null)
            {
                return new ObjectResponseResult<T>(default!, string.Empty);
            }

            if (ReadResponseAsString)
            {
                var responseText = await response.Content.ReadAsStringAsync();
                try
                {
                    var typedBody = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(responseText, JsonSerializerSettings);
                    return new ObjectResponseResult<T>(typedBody!, responseText);
                }
                catch (Newtonsoft.Json.JsonException exception)
                {
                    var message = "Could not deserialize the response body string as " + typeof(T).FullName + ".";
                    throw new ApiException(message, (int)response.StatusCode, responseText, headers, exception);
                }
            }
            else
            {
                try
                {
                    using var responseStream = await response.Content.ReadAsStreamAsync();
                    using var streamReader = new System.IO.StreamReader(responseStream);
                    using var jsonTextReader = new Newtonsoft.Json.JsonTextReader(streamReader);
                    var serializer = Newtonsoft.Json.JsonSerializer.Create(JsonSerializerSettings);
                    var typedBody = serializer.Deserialize<T>(jsonTextReader);
                    return new ObjectResponseResult<T>(typedBody!, string.Empty);
                }
                catch (Newtonsoft.Json.JsonException exception)
                {
                    var message = "Could not deserialize the response body stream as " + typeof(T).FullName + ".";
                    throw new ApiException(message, (int)response.StatusCode, string.Empty, headers, exception);
                }
            }
        }

        protected struct ObjectResponseResult<T>
        {
            [global::System.Diagnostics.CodeAnalysis.MaybeNull]
            private readonly T responseObject;

            private readonly string responseText;

            public ObjectResponseResult(T responseObject, string responseText)
            {
                this.responseObject = responseObject;
                this.responseText = responseText;
            }

            [global::System.Diagnostics.CodeAnalysis.MaybeNull]
            public T Object => responseObject;

            public string Text => responseText;
        }
    }
}
