namespace MigraDoc.RtfRendering
{
    public class RtfDocumentRenderer
    {
        public void Render(MigraDocCore.DocumentObjectModel.Document document, string fileName, string workingDirectory) { }
    }
}
