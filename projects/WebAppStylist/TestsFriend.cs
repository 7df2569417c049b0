// The tests reach the program's internal editors and helpers.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("WebAppStylist.Tests")]
