/*
 * Port that defines a budget by id with a name, amount and begin date.
 */
namespace Client.Write.App.Ports;

public interface IBudgetGateway
{
    public Task Define(Guid id, string name, decimal amount, DateOnly beginDate);
}
