/*
 * Pairs a Connection string with a PersonProvider and holds no logic.
 */
namespace TorviRen
{
    public class PersonConnection
    {
        public string Connection { get; set; }

        public PersonProvider Person { get; set; }
    }
}
