/*
 * Resumes tracking an account by passing its id to the account gateway.
 */
using Client.Write.App.Ports;

namespace Client.Write.App.UseCases;

public class ResumeAccountTracking(IAccountGateway gateway)
{
    public async Task Execute(Guid id)
    {
        await gateway.ResumeTracking(id);
    }
}
