/*
 * Gauge element flags; each value is a power of two, so they combine bitwise, and Empty (0) means
 * none.
 */
using System;

namespace DevExpress.XtraGauges.Win {
	[FlagsAttribute]
	public enum TargetElement  {
		Empty = 0,
		RangeBar = 1,
		ImageIndicator = 2,
		Label = 4
	}
}
