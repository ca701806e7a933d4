/*
 * A chart data-label setting made of its type plus an optional format, which Clone deep-copies
 * when present.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
	public class ReportBuilderDataLabel
	{

		public ReportBuilderDataLabelType Type { get; set; }
		public ReportBuilderFormat Format { get; set; }

		public ReportBuilderDataLabel Clone()
		{
			return new ReportBuilderDataLabel()
			{
				Type = this.Type,
				Format = this.Format == null ? null : this.Format.Clone()
			};
		}
	}
}
