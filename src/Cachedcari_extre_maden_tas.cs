/*
 * Supplies the cari_extre_maden_tas report to the Crystal Reports cache, which calls CreateReport
 * for each new document; the fixed properties allow caching with the default timeout and no shared
 * logon.
 */
namespace FENSAZO
{
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>Cached account statement report with metals and stones: makes a new cari_extre_maden_tas report on each CreateReport; satis_foyu holds one.</summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedcari_extre_maden_tas : Component, ICachedReport
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable { get { return true; } set { } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo { get { return false; } set { } }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut { get { return CachedReportConstants.DEFAULT_TIMEOUT; } set { } }

        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new document and passes on this component's Site.
            return new cari_extre_maden_tas { Site = Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
