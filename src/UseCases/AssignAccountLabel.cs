/*
 * Labels an account by passing its id and label unchanged to the account gateway.
 */
using Client.Write.App.Ports;

namespace Client.Write.App.UseCases;

public class AssignAccountLabel(IAccountGateway gateway)
{
    public async Task Execute(Guid id, string label)
    {
        await gateway.AssignLabel(id, label);
    }
}
