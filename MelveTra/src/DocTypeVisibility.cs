/*
 * Plain record pairing a DocEditable setting with a viewable flag.
 */
namespace MelveTra
{
    public class DocTypeVisibility
    {
        public DocEditable Editable { get; set; }

        public bool Viewable { get; set; }
    }
}
