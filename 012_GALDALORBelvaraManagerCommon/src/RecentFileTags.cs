/*
 * Tag strings that key separate recent-file lists: import and export for JS, XML and ZIP, plus
 * import for JNL.
 */
namespace GALDALOR.Belvara.Manager.Common
{
	public static class RecentFileTags
	{
		public static string ImportJs = "ImportJs";
		public static string ExportJs = "ExportJs";
		public static string ImportXml = "ImportXml";
		public static string ExportXml = "ExportXml";
		public static string ImportZip = "ImportZip";
		public static string ExportZip = "ExportZip";
		public static string ImportJnl = "ImportJnl";
	}
}
