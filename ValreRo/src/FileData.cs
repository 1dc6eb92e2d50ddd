/*
 * Plain data holder grouping a file's root path, partial path, name and timestamp.
 */
using System;

namespace ValreRo
{
    public class FileData
    {
        public string RootPath { get; set; }
        public string PartialPath { get; set; }
        public string Name { get; set; }
        public DateTime TimeStamp { get; set; }
    }
}
