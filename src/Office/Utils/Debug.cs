/*
 * Debug-style calls that do nothing: every method has an empty body and is marked
 * Conditional("DEBUG"), so the compiler drops calls to them unless DEBUG is defined where the
 * caller is compiled, and the arguments are then not evaluated either.
 */
#region Using Directives
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel; 

#endregion

namespace DevExpress.Office.Utils {
	#region Debug
	[
	GeneratedCodeAttribute("Suppress FxCop check", ""),
	EditorBrowsable(EditorBrowsableState.Never),
	Browsable(false),
	System.Runtime.InteropServices.ComVisible(false)
	]
	public static class Debug {
		[Conditional("DEBUG")]
		public static void Assert(bool condition) {
		}
		[Conditional("DEBUG")]
		public static void WriteLine(object value) {
		}
		[Conditional("DEBUG")]
		public static void WriteLine(string message) {
		}
		[Conditional("DEBUG")]
		public static void WriteLine(string format, params object[] args) {
		}
		[Conditional("DEBUG")]
		public static void Assert(bool condition, string s1, string s2) {
		}
		/// <summary>
		/// Even in DEBUG builds this checks nothing, because the body is empty.
		/// </summary>
		[Conditional("DEBUG")]
		public static void CheckNotNull(string parameterName, object val) {
		}
	}
	#endregion
}
