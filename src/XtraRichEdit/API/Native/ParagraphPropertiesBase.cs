/*
 * Declares the paragraph-formatting contract of the public API: a flag enum for selecting
 * properties, a base interface whose properties are all nullable, and an interface that adds tab
 * handling. Callers read or assign properties through the base interface and pass a combination of
 * mask flags to the second Reset overload. The tab interface inherits every base property and adds
 * BeginUpdateTabs, which returns a TabInfoCollection, and EndUpdateTabs, which takes one. The mask
 * enum is hidden from COM while both interfaces are exposed.
 */
#region Using Directives
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Model;
using Result = DevExpress.XtraRichEdit.API.Native.Result;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Utils;
using ColorIndexAPI = DevExpress.XtraRichEdit.API.Native.HighlightColorIndex;
using ColorIndexInternal = DevExpress.XtraRichEdit.Model.HighlightColorIndex;
using ParagraphOutlineLevelAPI = DevExpress.XtraRichEdit.API.Native.ParagraphOutlineLevel;
using ParagraphOutlineLevelInternal = DevExpress.XtraRichEdit.Model.ParagraphOutlineLevel;
using DevExpress.Utils.Zip;
using DevExpress.XtraRichEdit.Utils.Zip;
using DevExpress.Utils.Automation.Implementation;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Commands.Internal;
using DevExpress.Office.Crypto;
using SR = DevExpress.XtraRichEdit.Localization.XtraRichEditStringId;
#endregion

namespace DevExpress.XtraRichEdit.API.Native {
	#region ParagraphPropertiesMask
	/// <summary>
	/// Each member is a distinct power of two, so members combine with bitwise OR. For example,
	/// LeftIndent | RightIndent is 2 + 4 = 6, and (mask &amp; LeftIndent) != 0 tests for one flag.
	/// </summary>
	[Flags]
	[ComVisible(false)]
	public enum ParagraphPropertiesMask {
		None = 0,
		Alignment = 1,
		LeftIndent = 2,
		RightIndent = 4,
		SpacingBefore = 8,
		SpacingAfter = 16,
		LineSpacing = 32,
		FirstLineIndent = 64,
		SuppressHyphenation = 128,
		SuppressLineNumbers = 256,
		ContextualSpacing = 512,
		PageBreakBefore = 1024,
		KeepLinesTogether = 16384,
		OutlineLevel = 65536,
		BackColor = 131072,
		/// <summary>
		/// All is 0x7fffffff, which sets every bit except the sign bit, so it contains each flag
		/// above; None is the empty combination.
		/// </summary>
		All = 0x7fffffff,
	}
	#endregion
	#region ParagraphPropertiesBase
	[ComVisible(true)]
	public interface ParagraphPropertiesBase {
		#region Properties
		/// <summary>
		/// Every property has a nullable type, so a getter may return null and a setter accepts
		/// null.
		/// </summary>
		ParagraphAlignment? Alignment { get; set; }
		float? LeftIndent { get; set; }
		float? RightIndent { get; set; }
		float? SpacingBefore { get; set; }
		float? SpacingAfter { get; set; }
		ParagraphLineSpacing? LineSpacingType { get; set; }
		float? LineSpacing { get; set; }
		float? LineSpacingMultiplier { get; set; }
		ParagraphFirstLineIndent? FirstLineIndentType { get; set; }
		float? FirstLineIndent { get; set; }
		bool? SuppressHyphenation { get; set; }
		bool? SuppressLineNumbers { get; set; }
		int? OutlineLevel { get; set; }
		bool? KeepLinesTogether { get; set; }
		bool? PageBreakBefore { get; set; }
		Color? BackColor { get; set; }
		bool? ContextualSpacing { get; set; }
		#endregion
		void Reset();
		/// <summary>
		/// The mask is a bitwise combination of ParagraphPropertiesMask flags, for example
		/// SpacingBefore | SpacingAfter, which is 8 + 16 = 24.
		/// </summary>
		void Reset(ParagraphPropertiesMask mask);
	}
	#endregion
	#region ParagraphPropertiesWithTabs
	[ComVisible(true)]
	public interface ParagraphPropertiesWithTabs : ParagraphPropertiesBase {
		TabInfoCollection BeginUpdateTabs(bool onlyOwnTabs);
		void EndUpdateTabs(TabInfoCollection tabs);
	}
	#endregion
}
