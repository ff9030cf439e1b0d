/*
 * Supplies the gmetiket label report to the Crystal Reports cache in the same way, with caching
 * on, unshared logon and the default timeout.
 */
namespace FENSAZO
{
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>Cached gold product label report: makes a new gmetiket report on each CreateReport; center_rezervasyon holds one.</summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedgmetiket : Component, ICachedReport
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get { return true; } set { } }
        /// <summary>
        /// ShareDBLogonInfo is fixed at false, and an assigned value is dropped.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get { return false; } set { } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get { return CachedReportConstants.DEFAULT_TIMEOUT; } set { } }

        public virtual ReportDocument CreateReport()
        {
            // Every call returns a fresh report that carries this component's Site.
            return new gmetiket { Site = Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // A null key leaves the cache without a custom key for any request.
            return null;
        }
    }
}
