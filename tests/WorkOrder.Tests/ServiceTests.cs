using Newtonsoft.Json.Linq;
using WorkOrder.ClientApi;
using Xunit;
using static WorkOrder.Tests.StandIn;

namespace WorkOrder.Tests;

/// <summary>Folders, tasks, tenants, users and the other service calls, through WOWebClient.</summary>
[Collection("stand-in")]
public class ServiceTests
{
    private readonly StandIn _standIn;
    private readonly WOWebClient _client;

    /// <summary>
    /// xUnit injects the collection's StandIn, so this instance and its client are shared with
    /// every other class in the same collection.
    /// </summary>
    public ServiceTests(StandIn standIn)
    {
        _standIn = standIn;
        _client = standIn.Client;
    }

    [Fact]
    public async Task Folders_list_filter_move_copy_and_delete()
    {
        // The create call returns the new folder id, which later calls pass as parentId, targetId
        // and lookup key.
        var root = (await _client.FoldersPOSTAsync(Model<CreateFolderModel>(new { name = "Root" })));
        var plans = (await _client.FoldersPOSTAsync(Model<CreateFolderModel>(new { name = "Plans", parentId = root })));
        var specs = (await _client.FoldersPOSTAsync(Model<CreateFolderModel>(new { name = "Specs", parentId = root })));
        // Reads the ids of the direct subfolders from a folder's "folders" array, keeping the
        // order the server returned.
        List<Guid> Children(FolderContentModel folder) => Json(folder)["folders"]!.Select(c => (Guid)c["id"]!).ToList();

        // The second argument filters children by name, so "Pla" keeps Plans and drops Specs.
        Assert.Equal(new[] { plans }, Children(await _client.FoldersGETAsync(root, "Pla")));
        await _client.FoldersPUTAsync(Model<UpdateFolderModel>(new { id = specs, name = "Details" }));
        Assert.Equal("Details", (string)Json(await _client.FoldersGETAsync(specs, null))["name"]!);
        Assert.True((bool)Json(await _client.CanMoveAsync(Model<MoveObjectsModel>(new { ids = new[] { plans }, targetId = specs })))["canMove"]!);
        // A folder cannot be moved into itself, so the same call that allowed Plans into Specs is
        // refused here.
        Assert.False((bool)Json(await _client.CanMoveAsync(Model<MoveObjectsModel>(new { ids = new[] { specs }, targetId = specs })))["canMove"]!);
        await _client.MoveAsync(Model<MoveObjectsModel>(new { ids = new[] { plans }, targetId = specs }));
        // After the move, Root's only direct child is Specs, because Plans now sits under it.
        Assert.Equal(new[] { specs }, Children(await _client.FoldersGETAsync(root, null)));
        // Paste copies rather than moves: Root gains a copy next to Specs, giving a count of 2,
        // and the original Plans stays under Specs.
        await _client.PasteAsync(Model<CopyObjectsModel>(new { ids = new[] { plans }, targetId = root }));
        Assert.Equal(2, Children(await _client.FoldersGETAsync(root, null)).Count);
        Assert.Equal(new[] { plans }, Children(await _client.FoldersGETAsync(specs, null)));
        await _client.FoldersDELETEAsync(specs);
        // Deleting Specs makes a later lookup of it fail with an ApiException whose status is 404.
        Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => _client.FoldersGETAsync(specs, null))).StatusCode);
    }

    [Fact]
    public async Task Operation_states_are_kept_by_operation_and_task()
    {
        var (operation, task) = (Guid.NewGuid(), Guid.NewGuid());

        // A state is stored under both the operation id and the task id.
        Assert.True(await _client.UpdateOperationStateAsync(Model<UpdateOperationStateModel>(new { operationId = operation, taskId = task, state = 2 })));
        // The same update without taskId is refused and returns false.
        Assert.False(await _client.UpdateOperationStateAsync(Model<UpdateOperationStateModel>(new { operationId = operation, state = 2 })));
        Assert.Equal(2, (int)await _client.GetOperationStateAsync(operation));
        // The lookup result is keyed by the id's string form, and the random second id does not
        // appear among the keys.
        Assert.Equal(new[] { operation.ToString() }, (await _client.GetOperationStatesAsync(new[] { operation, Guid.NewGuid() })).Keys);
        // Listing states by task returns exactly the single state saved in the first call.
        Assert.Equal(2, (int)Json(Assert.Single(await _client.GetOperationStatesAllAsync(task)))["state"]!);
    }

    [Fact]
    public async Task Processing_fields_are_made_with_their_processing_and_set_by_id()
    {
        var task = Guid.NewGuid();
        // The response maps each field name to its new id under "fieldIds", so the field can later
        // be set by id alone.
        var created = Json(await _client.CreateProcessingAsync(Model<CreateProcessingRequestModel>(new { taskId = task, name = "Areas", fields = new[] { new { name = "area", value = "10" } } })));
        var field = (Guid)created["fieldIds"]!["area"]!;

        Assert.Equal((Guid)created["id"]!, (Guid)Json(await _client.GetProcessingSchemeByTaskAsync(task))["id"]!);
        Assert.True(await _client.SetProcessingFieldAsync(Model<SetProcessingFieldModel>(new { fieldId = field, value = "12" })));
        // Setting an unknown field id returns false instead of throwing.
        Assert.False(await _client.SetProcessingFieldAsync(Model<SetProcessingFieldModel>(new { fieldId = Guid.NewGuid(), value = "12" })));
        Assert.Equal("12", (string)Json(await _client.GetProcessingFieldValueAsync(field))["value"]!);
        // Indexing by field.ToString() would throw if the known field were missing from the
        // dictionary.
        Assert.Equal("12", (await _client.GetProcessingFieldValuesAsync(new[] { field, Guid.NewGuid() }))[field.ToString()]);
        await _client.UpdateProcessingAsync(Model<UpdateProcessingRequestModel>(new { id = created["id"], name = "Rooms" }));
        Assert.Equal("Rooms", (string)Json(await _client.GetProcessingSchemeByTaskAsync(task))["name"]!);
    }

    [Fact]
    public async Task Service_settings_describe_the_service_and_its_queue()
    {
        // The storage and workflow URLs are built from the StandIn's base Url, so they are
        // compared with that Url plus a fixed path.
        Assert.Equal(_standIn.Url + "/files", (string)Json(await _client.PrivateFileStorageParamAsync())["url"]!);
        Assert.Equal("public", (string)Json(await _client.PublicFileStorageParamAsync())["access"]!);
        Assert.Equal(_standIn.Url + "/api", (string)Json(await _client.GetWorkFlowClientParamAsync())["url"]!);
        // The unread count is read before adding a notification, so the check after it is relative
        // and holds whatever other tests left behind.
        var unread = (int)Json(await _client.GetUserNotifyParamForUserAsync(null))["unread"]!;
        await _client.AddUserNotifyAsync(Model<CreateUserNotifyModel>(new { message = "settings" }));
        Assert.Equal(unread + 1, (int)Json(await _client.GetUserNotifyParamForUserAsync(null))["unread"]!);

        var documentId = await _standIn.UploadAsync();
        var queued = (int)Json(await _client.GetQueueClientParamAsync())["queued"]!;
        // Submitting an uploaded document raises the queue's "queued" count by exactly one.
        await _client.SubmitDocumentAsync(documentId);
        Assert.Equal(queued + 1, (int)Json(await _client.GetQueueClientParamAsync())["queued"]!);
        Assert.False(await _client.PollServerAsync());
    }

    [Fact]
    public async Task Group_attributes_detection_types_and_matching_follow_the_request()
    {
        var documentId = await _standIn.UploadAsync();
        // Two tables share the name "A" but differ in type, so only the type-specific lookup can
        // tell them apart.
        var tables = new List<TableExtractionModel> { new() { Name = "A", Type = "WallSchedule" }, new() { Name = "A", Type = "DoorSchedule" }, new() { Name = "B", Type = "DoorSchedule" } };
        await _client.DocumentSetProcessingParmsAsync(documentId, new DocumentProcessingModel { PageProcessingModels = new List<PageProcessingModel> { new() { PageNumber = 6, TablesExtraction = tables } } });

        // Wall attributes for "A" return only the WallSchedule table, not the DoorSchedule table
        // of the same name.
        Assert.Equal("WallSchedule", (string)Json(Assert.Single(await _client.WallGroupAttributesAsync(documentId, "A")))["type"]!);
        // The attribute carries the page number that was set on the document, here 6.
        Assert.Equal(6, (int)Json(Assert.Single(await _client.DoorGroupAttributesAsync(documentId, "B")))["pageNumber"]!);
        Assert.Contains(await _client.GetDetectionTypeNamesAsync(), t => (string)Json(t)["name"]! == "Walls");
        var matches = Json(await _client.GroupMatchingAsync(Model<GroupMatchingRequest>(new { groups = new[] { new { name = "Type A" } }, labels = new[] { "type a", "C" } })))["matches"]!;
        // "type a" matches the group "Type A" despite the different case, and "C" matches no
        // group, so its value is null.
        Assert.Equal(("Type A", null), ((string?)matches["type a"], (string?)matches["C"]));
    }

    [Fact]
    public async Task Tasks_are_listed_unlocked_once_report_progress_and_are_deleted()
    {
        var subject = Guid.NewGuid();
        // The task is created for a random subject, so the list checks below can only find this
        // test's task by its id.
        var task = (Guid)Json(await _client.CreateTaskAsync(Model<CreateTaskModel>(new { subjectId = subject, taskName = "createDocument" })))["id"]!;
        await _client.CreateTaskStatusAsync(Model<CreateTaskStatusModel>(new { taskId = task, taskName = "createDocument", progress = 0.3 }));
        await _client.CreateTaskStatusAsync(Model<CreateTaskStatusModel>(new { taskId = task, taskName = "other", progress = 0.6 }));
        bool Has(IEnumerable<TaskModel> tasks) => tasks.Any(t => (Guid)Json(t)["id"]! == task);

        // UserName is the user the StandIn client calls as, which the server records as the task's
        // owner.
        Assert.Equal(UserName, (string)Json(await _client.TaskAsync(task))["userName"]!);
        Assert.True((bool)Json(await _client.GetTaskIfExistsAsync(task))["exists"]!);
        // The task must appear in every listing: by subject, the user's tasks, all tasks, and
        // tasks for UserName.
        Assert.True(Has(await _client.SubjectAsync(subject)) && Has(await _client.TasksAsync()) && Has(await _client.AllTasksAsync()) && Has(await _client.UserTasksAsync(UserName)));
        Assert.False(Has(await _client.UserTasksAsync("someone else")));
        Assert.True(await _client.UnlockAsync(task));
        // Unlocking works once: the second call on an already unlocked task returns false.
        Assert.False(await _client.UnlockAsync(task));
        // With no task name, progress comes from the latest status (0.6); naming CreateDocument
        // picks that name's status (0.3).
        Assert.Equal(0.6, await _client.ProgressAsync(task, null));
        Assert.Equal(0.3, await _client.ProgressAsync(task, TaskNames.CreateDocument));
        Assert.True(await _client.DeleteTaskAsync(task));
        // A second delete of the same task returns false, and the exists check after it reports
        // false.
        Assert.False(await _client.DeleteTaskAsync(task));
        Assert.False((bool)Json(await _client.GetTaskIfExistsAsync(task))["exists"]!);
    }

    [Fact]
    public async Task Task_statuses_are_listed_and_paged_by_the_size_and_number_sent()
    {
        var (task, subject) = (Guid.NewGuid(), Guid.NewGuid());
        // Three statuses are created in order for one task and subject, so 0.3 is the last one.
        foreach (var progress in new[] { 0.1, 0.2, 0.3 })
            await _client.CreateTaskStatusAsync(Model<CreateTaskStatusModel>(new { taskId = task, subjectId = subject, progress }));

        Assert.Equal(0.3, (double)Json(await _client.TaskStatusAsync(task))["progress"]!);
        Assert.Equal(3, (await _client.Subject2Async(subject)).Count);
        var all = (await _client.TaskStatusAll2Async()).Count;
        Assert.Equal(all, (await _client.AllTasks2Async()).Count);
        // Pages hold 2 items and page number `last` is the final page. For all = 5, last = 3 and
        // page 3 holds one item, which is 2 - 5 % 2; for all = 4, page 2 holds two.
        var last = (all + 1) / 2;
        var page = Json(await _client.TaskStatusPagingAsync(2, last, null, null));
        Assert.Equal((all, 2 - all % 2), ((int)page["totalCount"]!, page["items"]!.Count()));
        // With one item per page, page number `all` is the final status, which is expected to be
        // this test's last one, 0.3.
        Assert.Equal(0.3, (double)Json(await _client.AllTaskStatusPagingAsync(1, all, null, null))["items"]![0]!["progress"]!);
    }

    [Fact]
    public async Task Tenants_are_made_once_updated_activated_and_deleted()
    {
        // A Guid in the tenant id keeps it unique on the shared server, so the first create is
        // expected to succeed.
        var id = "tenant-" + Guid.NewGuid();

        Assert.True((bool)Json(await _client.TenantsPOSTAsync(Model<CreateTenantModel>(new { id, name = "Builder" })))["success"]!);
        // Creating a second tenant with the same id reports success false instead of throwing.
        Assert.False((bool)Json(await _client.TenantsPOSTAsync(Model<CreateTenantModel>(new { id, name = "Again" })))["success"]!);
        await _client.TenantsPOST2Async(id, Model<UpdateTenantModel>(new { name = "Builders" }));
        Assert.Equal("Builders", (string)Json(await _client.TenantsGETAsync(id))["name"]!);
        Assert.Contains(await _client.TenantsAllAsync(), t => (string)Json(t)["id"]! == id);
        // The page is made large enough that the new tenant is expected on page 1 among the
        // tenants other tests created.
        Assert.Contains(Json(await _client.GetTenantsAsync(Model<PaginationRequestModel>(new { pageSize = 1000, pageNumber = 1 })))["items"]!, t => (string)t["id"]! == id);
        Assert.Equal((int)TenantStatus.Created, await _client.StatusAsync(id));
        // A tenant that is only Created is not valid; it becomes valid after its status is set to
        // Active.
        Assert.False((bool)Json(await _client.IsvalidAsync(id))["success"]!);
        await _client.BulkStatus3Async(Model<SetBulkTenantStatusModel>(new { tenantIds = new[] { id }, status = (int)TenantStatus.Active }));
        Assert.True((bool)Json(await _client.IsvalidAsync(id))["success"]!);
        Assert.True(await _client.ExistsAsync(id));
        Assert.True(await _client.TenantsDELETEAsync(id));
        Assert.False(await _client.ExistsAsync(id));
    }

    [Fact]
    public async Task Notifications_of_the_user_are_marked_read_and_deleted()
    {
        // Clearing this user's notifications first lets the asserts below match exact lists and
        // orders.
        await _client.DeleteAllUserNotifyAsync();
        var onDocument = (Guid)Json(await _client.AddUserNotifyAsync(Model<CreateUserNotifyModel>(new { message = "processed", documentId = Guid.NewGuid() })))["id"]!;
        var plain = (Guid)Json(await _client.AddUserNotifyAsync(Model<CreateUserNotifyModel>(new { message = "hello" })))["id"]!;
        List<JObject> Notes(IEnumerable<object> notes) => notes.Select(Json).ToList();

        // The document list returns only notifications that have a documentId, so the plain one is
        // left out.
        Assert.Equal(new[] { onDocument }, Notes(await _client.DocumentUserNotifyAsync(5, null)).Select(n => (Guid)n["id"]!));
        await _client.MarkReadUserNotifyAsync(onDocument);
        // Notifications come back in creation order, and only the one marked read is read.
        Assert.Equal(new[] { true, false }, Notes(await _client.UserNotifyAsync(null)).Select(n => (bool)n["read"]!));
        await _client.MarkReadUserNotifyListAsync(Model<MarkUserNotifyModel>(new { ids = new[] { plain } }));
        // Marking by a list of ids has the same effect as marking one id: both notifications are
        // now read.
        Assert.All(Notes(await _client.UserNotifyAsync(null)), n => Assert.True((bool)n["read"]!));
        await _client.DeleteUserNotifyAsync(onDocument);
        Assert.Equal(new[] { plain }, Notes(await _client.UserNotifyAsync(null)).Select(n => (Guid)n["id"]!));
        await _client.DeleteAllUserNotifyAsync();
        Assert.Empty(await _client.UserNotifyAsync(null));
    }

    [Fact]
    public async Task Preferences_are_kept_by_user_and_key_until_deleted()
    {
        var key = "theme-" + Guid.NewGuid();
        // The key carries a Guid so that each run writes its own preference and finds only that
        // one.
        await _client.UserPreferencesPOSTAsync(new[] { Model<CreateUserPreferenceModel>(new { key, value = "dark" }) });

        Assert.Equal("dark", (string)Json(await _client.UserPreferencesGETAsync(key))["value"]!);
        // The same preference is found when looked up by key together with the user name.
        Assert.Equal("dark", (string)Json(await _client.UserPreferenceAsync(key, UserName))["value"]!);
        Assert.Contains(await _client.GetAllForUserAsync(UserName), p => (string)Json(p)["key"]! == key);
        Assert.Contains(await _client.UserPreferencesAllAsync(), p => (string)Json(p)["key"]! == key);
        await _client.UserPreferencesDELETEAsync(key);
        // After the delete, reading the key fails with 404 rather than returning an empty value.
        Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => _client.UserPreferencesGETAsync(key))).StatusCode);
    }

    [Fact]
    public async Task Bids_hold_scenarios_that_hold_sections()
    {
        var userId = Guid.NewGuid();
        await _client.AddBidAsync(Model<VectorAddBidModel>(new { userId, name = "School" }));
        // The bid id stays a JToken and is passed as-is into the next anonymous model.
        var bidId = Json(await _client.GetBidsAsync(Model<GetBidsModel>(new { userId })))["bids"]!.Single()["id"];
        var scenarioId = Json(await _client.AddScenariosAsync(Model<VectorAddScenarioModel>(new { bidId, name = "Base" })))["scenarioId"];
        await _client.AddSectionsAsync(Model<VectorAddSectionModel>(new { scenarioId, name = "Ground floor" }));

        // The user info counts the user's bids, which is 1 for this fresh random user.
        Assert.Equal(1, (int)Json(await _client.GetUserInfoAsync(Model<VectorGetUserInfoModel>(new { userId })))["bids"]!);
        Assert.Equal("Base", (string)Json(await _client.GetScenariosAsync(Model<VectorGetScenariosModel>(new { bidId })))["scenarios"]!.Single()["name"]!);
        Assert.Equal("Ground floor", (string)Json(await _client.GetSectionsAsync(Model<VectorGetSectionsModel>(new { scenarioId })))["sections"]!.Single()["name"]!);
    }

    [Fact]
    public async Task Unknown_tasks_tenants_folders_and_keys_give_404()
    {
        var unknown = Guid.NewGuid();
        // Each call uses the same random id that the server has never seen. A call that succeeds,
        // or fails with any other status, fails the test.
        var calls = new Func<Task>[]
        {
            () => _client.TaskAsync(unknown),
            () => _client.ProgressAsync(unknown, null),
            () => _client.TenantsGETAsync(unknown.ToString()),
            () => _client.TenantsPOST2Async(unknown.ToString(), Model<UpdateTenantModel>(new { name = "x" })),
            () => _client.BulkStatus3Async(Model<SetBulkTenantStatusModel>(new { tenantIds = new[] { unknown }, status = 1 })),
            () => _client.MoveAsync(Model<MoveObjectsModel>(new { ids = new[] { unknown }, targetId = unknown })),
            () => _client.GetOperationStateAsync(unknown),
            () => _client.GetProcessingFieldValueAsync(unknown),
            () => _client.DeleteUserNotifyAsync(unknown),
            () => _client.UserPreferencesDELETEAsync(unknown.ToString()),
            () => _client.AddSectionsAsync(Model<VectorAddSectionModel>(new { scenarioId = unknown }))
        };

        foreach (var call in calls)
            Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(call)).StatusCode);
    }

    [Fact]
    public void Office_whose_logo_id_is_null_reads_as_having_no_logo()
    {
        // Deserializes with the client's own JsonSerializerSettings, so the null logo id is read
        // the same way a server response would be.
        var office = Newtonsoft.Json.JsonConvert.DeserializeObject<ProCoreProjectOfficeModel>("{\"name\":\"Main\",\"logo\":{\"id\":null,\"name\":null}}", _client.JsonSerializerSettings)!;

        // A null logo id is read as 0 and does not cause a failure, while the name still comes
        // through.
        Assert.Equal(("Main", 0L), (office.Name, office.Logo.Id));
    }
}
