/*
 * Supplies banka_pos_dokumu report instances to the Crystal Reports caching machinery through
 * ICachedReport. CreateReport builds a new report on each call. The properties fix the caching
 * policy: cacheable, no shared database logon, default timeout.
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
    public class Cachedbanka_pos_dokumu : Component, ICachedReport
    {
        public Cachedbanka_pos_dokumu()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // Copying the component's Site gives the new report the same site, and so the same
            // container, as this component.
            ReportDocument document = new FENSAZO.banka_pos_dokumu
            {
                Site = base.Site
            };
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null for every request, so this component adds no customized part to the cache key.
            string str = null;
            return str;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setters of these three properties discard the assigned value, so the getters
            // keep returning their fixed policy values.
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }
}
