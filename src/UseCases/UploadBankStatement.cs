/*
 * Hands the file name, content type and stream to the statement gateway; this class never disposes
 * the stream.
 */
using Client.Write.App.Ports;

namespace Client.Write.App.UseCases;

public class UploadBankStatement(IBankStatementGateway gateway)
{
    public async Task Execute(string fileName, string contentType, Stream stream)
    {
        await gateway.Upload(fileName, contentType, stream);
    }
}
