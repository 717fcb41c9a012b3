/*
 * Deletes a category by passing its id to the category gateway.
 */
using Client.Write.App.Ports;

namespace Client.Write.App.UseCases;

public class DeleteCategory(ICategoryGateway gateway)
{
    public async Task Execute(Guid id)
    {
        await gateway.Delete(id);
    }
}
