/*
 * Plain record describing one document type by enum value, name, folder and file extensions, and
 * exclusion text.
 */
namespace MelveTra
{
    using System;

    public class DocTypeInfo
    {
        public string FolderExtension { get; set; }

        public DocType Type { get; set; }

        public string TypeName { get; set; }

        public string FileExtension { get; set; }

        public string Exclude { get; set; }
    }
}
