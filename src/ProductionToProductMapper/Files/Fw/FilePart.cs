/*
 * Plain record of a file's id, name and raw byte content, linked to a parent file by its id.
 */
namespace Logic.ProductionToProductMapper.Files.Fw
{
    public class FilePart
    {
        public int ParentFileId { get; set; }
        public int FileId { get; set; }
        public string FileName { get; set; }
        public byte[] FileContent { get; set; }
    }
}
