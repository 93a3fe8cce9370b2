using System.Runtime.CompilerServices;

// The tests load and save projects through the internal resources the dialog uses.
[assembly: InternalsVisibleTo("OOJNI.Tests")]
