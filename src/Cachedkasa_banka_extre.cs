/*
 * Provides a cacheable wrapper for the kasa_banka_extre report. When asked for a report,
 * CreateReport builds a new kasa_banka_extre and gives it this component's Site. The three
 * properties report fixed settings: cacheable, no shared database logon, and the library's default
 * timeout. Their setters discard any value assigned.
 */
namespace FENSAZO {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Drawing;
    
    
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedkasa_banka_extre : Component, ICachedReport {
        
        public Cachedkasa_banka_extre() {
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // Do nothing...
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // Do nothing...
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing...
            }
        }
        
        /// <summary>
        /// Each call returns a new report instance, so callers never share one.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            kasa_banka_extre rpt = new kasa_banka_extre();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
