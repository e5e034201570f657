/*
 * Declares data binding options: a DataSource object plus a DataMember string, both settable.
 */
namespace DevExpress.XtraRichEdit.Model {
	using System.Runtime.InteropServices;
	using DevExpress.Utils;
	using DevExpress.Office.Utils;
	
	#region IDataSourceContainerOptions
	[ComVisible(false)]
	public interface IDataSourceContainerOptions {
		object DataSource { get; set; }
		string DataMember { get; set; }
	}
	#endregion
}
