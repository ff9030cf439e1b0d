using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace FENSAZO
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedsertifika_cari : Component, ICachedReport
    {
        public Cachedsertifika_cari()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return ((bool)(true));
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
                return ((bool)(false));
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return ((TimeSpan)(CachedReportConstants.DEFAULT_TIMEOUT));
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            sertifika_cari rpt = new sertifika_cari();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
