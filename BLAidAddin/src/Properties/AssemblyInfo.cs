// The tests and the example set the add-in's settings.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BLAid.Tests")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("WordAddinExample")]
