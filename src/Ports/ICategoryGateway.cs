/*
 * Port that creates a category with a label and keywords, or deletes one by id.
 */
namespace Client.Write.App.Ports;

public interface ICategoryGateway
{
    public Task Create(Guid id, string label, string keywords);
    public Task Delete(Guid id);
}
