// The tests read BLAid.xml as the program does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BLAid.Tests")]
