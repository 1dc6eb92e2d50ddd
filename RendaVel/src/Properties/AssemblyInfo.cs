// The host's side (the example and the tests) makes and drives the ribbons through Globals, as the VSTO runtime does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("OutlookAddinExample")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BLAid.Tests")]
