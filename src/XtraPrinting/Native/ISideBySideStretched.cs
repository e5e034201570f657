/*
 * Contract for an object whose Stretched flag can be both read and set.
 */
namespace DevExpress.XtraPrinting.Native {
	public interface ISideBySideStretched {
		bool Stretched { get; set; }
	}
}
