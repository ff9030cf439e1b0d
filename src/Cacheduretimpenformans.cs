/*
 * Supplies new uretimpenformans report instances through the ICachedReport interface so the report
 * can be cached. Caching is always on, database logon info is never shared, the timeout is
 * CachedReportConstants.DEFAULT_TIMEOUT, and the setters of these three properties ignore any
 * assigned value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace FENSAZO
{
	[ToolboxBitmap (typeof(ExportOptions),"report.bmp")]
	public class Cacheduretimpenformans : Component, ICachedReport
    {
		public Cacheduretimpenformans()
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
            set{}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            uretimpenformans rpt = new uretimpenformans();
            // The new report takes this component's Site, so it sits in the same container context
            // as the component that created it.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey (RequestContext request)
        {
            // Always returns null, so no customized cache key is supplied for any request.
            string key = null;
            return key;
        }

	}
}
