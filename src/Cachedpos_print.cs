/*
 * Supplies pos_print reports to the Crystal Reports cache through ICachedReport. CreateReport
 * builds each document, and the three properties report fixed caching settings. Each setter throws
 * away any value assigned to it.
 */
namespace FENSAZO
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedpos_print : Component, ICachedReport
    {
        public Cachedpos_print()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // Nothing is reused between calls; each call builds a new pos_print and hands it this
            // component's Site.
            ReportDocument document = new pos_print();
            document.Site = base.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No customized key is computed; the request is never read and null is returned.
            string str = null;
            return str;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Always the library's default timeout, whatever was assigned.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Fixed at true; assigning false has no effect.
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed at false; a set cannot change it.
                return false;
            }
            set
            {
            }
        }
    }
}
