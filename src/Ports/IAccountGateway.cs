/*
 * Port for account commands by id: stop or resume tracking, or assign a label.
 */
namespace Client.Write.App.Ports;

public interface IAccountGateway
{
    public Task StopTracking(Guid id);
    public Task ResumeTracking(Guid id);
    public Task AssignLabel(Guid id, string label);
}
