/*
 * Defines the cari_fis Crystal report class, bound to the embedded cari_fis.rpt resource, and a
 * cache component that creates new instances of it. The report class exposes its five sections and
 * its first parameter field by position. The cache component sets its caching policy through
 * ICachedReport.
 */
namespace FENSAZO
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class cari_fis : ReportClass
    {
        public cari_fis()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                // Section1 to Section5 map to indexes 0 to 4 of ReportDefinition.Sections, so the
                // layout must keep at least five sections in that order.
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_raporbaslik
        {
            get
            {
                // Parameter_raporbaslik is taken by position, not by name, so reordering the
                // report's parameters changes which field it returns.
                return this.DataDefinition.ParameterFields[0];
            }
        }

        public override string FullResourceName
        {
            get
            {
                // Resource name from which the report engine loads the layout. The setters of
                // these three properties ignore assigned values.
                return "FENSAZO.cari_fis.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "cari_fis.rpt";
            }
            set
            {
            }
        }
    }


    /// <summary>
    /// Cache wrapper for cari_fis with the same policy as Cachedbanka_pos_dokumu: cacheable, no
    /// shared logon, default timeout and no customized key.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedcari_fis : Component, ICachedReport
    {
        public Cachedcari_fis()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call creates a new report object, and copying Site gives it this component's
            // site.
            ReportDocument document = new FENSAZO.cari_fis
            {
                Site = base.Site
            };
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null for every request, so no request-specific part is added to the cache key.
            string str = null;
            return str;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
