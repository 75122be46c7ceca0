/*
 * Groups three FeatureMap values into one binary-serializable value-type record.
 */
using System;

namespace Honeywell.Zenvefen.NFPA
{
	[Serializable]
	public struct YesNoWhoTime
	{
		public FeatureMap yesorNo;
		public FeatureMap who;
		public FeatureMap time;
	}
}
