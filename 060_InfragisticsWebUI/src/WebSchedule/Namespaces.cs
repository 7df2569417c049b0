// A namespace the month view imports and takes no type from; declared here so the import resolves.
namespace Infragistics.WebUI.WebSchedule.Persistence { }
