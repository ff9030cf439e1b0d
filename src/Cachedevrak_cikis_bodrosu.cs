/*
 * Supplies the evrak_cikis_bodrosu report to Crystal Reports caching through ICachedReport. Each
 * property returns a fixed value and discards writes, so settings made in the designer or in code
 * have no effect: the report is always cacheable, never shares database logon info, and uses the
 * library's default timeout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace FENSAZO
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class Cachedevrak_cikis_bodrosu : Component, ICachedReport
	{
		public Cachedevrak_cikis_bodrosu()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
				// Do nothing
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
				// Do nothing
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
				// Do nothing
			}
		}

		public virtual ReportDocument CreateReport()
		{
			evrak_cikis_bodrosu rpt = new evrak_cikis_bodrosu();
			// The new report gets this component's Site, so it sits in the same container as this
			// component.
			rpt.Site = Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Always returns null, whatever the RequestContext holds.
			string key = null;
			return key;
		}
	}
}
