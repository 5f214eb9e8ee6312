// Stand-in for the test gateway client (wsdl.exe proxy eDeklaracje.BramkaTestowa.GateService with its request and
// response messages); it talks to the in-process gateway stand-in (Bramka.cs) named "test".
namespace eDeklaracje.BramkaTestowa
{
    public partial class GateService
    {
        private readonly eDeklaracje.Bramka.GateServer server = eDeklaracje.Bramka.GateServer.Get("test");

        public sendDocumentResponse sendDocument(sendDocument sendDocument) =>
            new sendDocumentResponse { refId = server.Send(sendDocument.document, true), status = 100, statusOpis = "Dokument przyjęty do przetwarzania" };

        public sendUnsignDocumentResponse sendUnsignDocument(sendUnsignDocument sendUnsignDocument) =>
            new sendUnsignDocumentResponse { refId = server.Send(sendUnsignDocument.document, false), status = 100, statusOpis = "Dokument przyjęty do przetwarzania" };

        public requestUPOResponse requestUPO(requestUPO requestUPO)
        {
            string[] answer = server.RequestUpo(requestUPO.refId);
            return new requestUPOResponse { status = int.Parse(answer[0]), statusOpis = answer[1], upo = answer[2] };
        }
    }

    public partial class sendDocument { public byte[] document; public string language; public string signatureType; }
    public partial class sendDocumentResponse { public string refId; public int status; public string statusOpis; }
    public partial class sendUnsignDocument { public byte[] document; public string language; public string signatureType; }
    public partial class sendUnsignDocumentResponse { public string refId; public int status; public string statusOpis; }
    public partial class requestUPO { public string refId; public string language; }
    public partial class requestUPOResponse { public string upo; public int status; public string statusOpis; }
}
