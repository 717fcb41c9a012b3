/*
 * Checks that each use case hands its arguments to the matching gateway port unchanged and in the
 * same order, and that a gateway failure reaches the caller. One recording fake stands in for
 * every port. Each test builds a use case around it, awaits Execute, then compares the recorded
 * method name and argument array. The gateway and both ids are instance fields, so xUnit gives
 * each test fresh ones.
 */
using Client.Write.App.Ports;
using Client.Write.App.UseCases;
using Xunit;

namespace Client.Write.App.Tests;

public class UseCaseTests
{
    // The caller's part: one gateway for all five ports that records the last call it received.
    private class RecordingGateway : IAccountGateway, ICategoryGateway, ITransactionGateway, IBudgetGateway, IBankStatementGateway
    {
        /// <summary>
        /// Overwritten by every call, so a test sees only the most recent call; it holds the
        /// default tuple until the first call.
        /// </summary>
        public (string Name, object[] Args) Last;
        public Exception? Fail;

        private Task Record(string name, params object[] args)
        {
            Last = (name, args);
            // A set Fail comes back as a faulted task instead of being thrown at once, so the
            // failure appears only when the caller awaits.
            return Fail is null ? Task.CompletedTask : Task.FromException(Fail);
        }

        public Task StopTracking(Guid id) => Record(nameof(StopTracking), id);
        public Task ResumeTracking(Guid id) => Record(nameof(ResumeTracking), id);
        public Task AssignLabel(Guid id, string label) => Record(nameof(AssignLabel), id, label);
        public Task Create(Guid id, string label, string keywords) => Record(nameof(Create), id, label, keywords);
        public Task Delete(Guid id) => Record(nameof(Delete), id);
        public Task AssignCategory(Guid transactionId, Guid categoryId) => Record(nameof(AssignCategory), transactionId, categoryId);
        public Task Define(Guid id, string name, decimal amount, DateOnly beginDate) => Record(nameof(Define), id, name, amount, beginDate);
        public Task Upload(string fileName, string contentType, Stream stream) => Record(nameof(Upload), fileName, contentType, stream);
    }

    private readonly RecordingGateway gateway = new();
    private readonly Guid id = Guid.NewGuid();
    private readonly Guid other = Guid.NewGuid();

    private void AssertCall(string name, params object[] args)
    {
        Assert.Equal(name, gateway.Last.Name);
        // The arrays are compared element by element with Equals. Guids, strings, decimals and
        // DateOnly match by value, while the stream matches only if it is the same instance.
        Assert.Equal(args, gateway.Last.Args);
    }

    [Fact]
    public async Task StopAccountTracking_StopsTheAccount()
    {
        await new StopAccountTracking(gateway).Execute(id);
        AssertCall("StopTracking", id);
    }

    [Fact]
    public async Task ResumeAccountTracking_ResumesTheAccount()
    {
        await new ResumeAccountTracking(gateway).Execute(id);
        AssertCall("ResumeTracking", id);
    }

    [Fact]
    public async Task AssignAccountLabel_PassesTheLabelUnchanged()
    {
        await new AssignAccountLabel(gateway).Execute(id, " Savings ");
        // The surrounding spaces show that the label is not trimmed on the way through.
        AssertCall("AssignLabel", id, " Savings ");
    }

    [Fact]
    public async Task CreateCategory_CreatesWithCallersId()
    {
        await new CreateCategory(gateway).Execute(id, "Food", "bakery;market");
        AssertCall("Create", id, "Food", "bakery;market");
    }

    [Fact]
    public async Task DeleteCategory_DeletesById()
    {
        await new DeleteCategory(gateway).Execute(id);
        AssertCall("Delete", id);
    }

    [Fact]
    public async Task AssignTransactionCategory_PassesTransactionFirstCategorySecond()
    {
        await new AssignTransactionCategory(gateway).Execute(id, other);
        // id and other are distinct, so a swapped argument order would fail this comparison.
        AssertCall("AssignCategory", id, other);
    }

    [Fact]
    public async Task DefineBudget_DefinesWithEveryValue()
    {
        await new DefineBudget(gateway).Execute(id, "Holidays", 1250.50m, new DateOnly(2026, 12, 1));
        AssertCall("Define", id, "Holidays", 1250.50m, new DateOnly(2026, 12, 1));
    }

    [Fact]
    public async Task UploadBankStatement_UploadsAndLeavesTheStreamOpen()
    {
        using var stream = new MemoryStream([1, 2, 3]);
        await new UploadBankStatement(gateway).Execute("statement.csv", "text/csv", stream);
        AssertCall("Upload", "statement.csv", "text/csv", stream);
        // A disposed MemoryStream reports CanRead as false, so this shows the use case left open
        // the stream it was given.
        Assert.True(stream.CanRead);
    }

    [Fact]
    public async Task GatewayFailure_ReachesTheCaller()
    {
        gateway.Fail = new InvalidOperationException("gateway down");
        var thrown = await Assert.ThrowsAsync<InvalidOperationException>(() => new DeleteCategory(gateway).Execute(id));
        // Same, not just the exception type, confirms that the exact exception instance reaches
        // the caller unwrapped.
        Assert.Same(gateway.Fail, thrown);
    }
}
