/*
 * Port that uploads a statement file, given its name, content type and stream.
 */
namespace Client.Write.App.Ports;

public interface IBankStatementGateway
{
    public Task Upload(string fileName, string contentType, Stream stream);
}
