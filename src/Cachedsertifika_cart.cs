/*
 * Exposes the sertifika_cart report as a cacheable component. CreateReport builds a new report
 * instance and ties it to this component's Site. The caching properties return fixed answers: the
 * library's default timeout, cacheable, and no shared database logon. Their setters discard
 * whatever is assigned.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace FENSAZO
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedsertifika_cart : Component, ICachedReport
    {
        // Methods
        public Cachedsertifika_cart()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            sertifika_cart report = new sertifika_cart();
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null, so no request-specific key is supplied; the key stays the same
            // whatever the RequestContext holds.
            string str = null;
            return str;
        }

        // Properties
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // The empty setter ignores assignments, so changing the timeout means changing the
            // getter.
            set
            {
            }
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
            }
        }
    }

}
