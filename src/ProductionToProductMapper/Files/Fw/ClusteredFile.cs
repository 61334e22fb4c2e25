/*
 * Plain record of a stored file's id, name, date, latest, developer-only and deleted flags and
 * category, together with the CordonelFwFile_ id, cluster store id, Dn and Type values. It has no
 * logic, so each property keeps its default until set.
 */
using System;

namespace Logic.ProductionToProductMapper.Files.Fw
{
    public class ClusteredFile
    {
        public int FileId { get; set; }
        public string FileName { get; set; }
        public bool FileIsLatest { get; set; }
        public DateTime FileDate { get; set; }
        public bool FileIsForDeveloperOnly { get; set; }
        public int FileCategoryID { get; set; }
        public bool FileIsDeleted { get; set; }
        public int CordonelFwFile_id { get; set; }
        public int CordonelFwFile_FileClusterStoreId { get; set; }
        public int CordonelFwFile_Dn { get; set; }
        public int CordonelFwFile_Type { get; set; }
    }
}
