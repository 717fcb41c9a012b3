/*
 * Sets a transaction's category by forwarding both ids unchanged to the transaction gateway; any
 * failure it raises reaches the caller.
 */
using Client.Write.App.Ports;

namespace Client.Write.App.UseCases;

public class AssignTransactionCategory(ITransactionGateway gateway)
{
    public async Task Execute(Guid transactionId, Guid categoryId)
    {
        await gateway.AssignCategory(transactionId, categoryId);
    }
}
