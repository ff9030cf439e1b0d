using System;
using System.ComponentModel;
using System.Drawing;


namespace FENSAZO
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachediscilikraporu : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public Cachediscilikraporu()
        {
        }

        #region ICachedReport Members

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
        get{ return true;}
        set{}
    }
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
    {
        get{ return false;}
        set{}
    }
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual TimeSpan CacheTimeOut
    {
        get{ return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;}
        set{}
    }

    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
      iscilikraporu tempReport = new iscilikraporu();
      tempReport.Site = this.Site;
      return tempReport;
    }

    public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
    {
      string key;
      key = null;
      return key;
    }

        #endregion
    }
}
