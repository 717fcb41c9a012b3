/*
 * Port that links one transaction to one category, both given by id.
 */
namespace Client.Write.App.Ports;

public interface ITransactionGateway
{
    public Task AssignCategory(Guid transactionId, Guid categoryId);
}
