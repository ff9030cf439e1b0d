/*
 * Wraps an embedded Crystal Reports layout as a typed report class, plus a component that hands
 * out new instances of it for cached report sources. gram_mamulinfo fixes the resource names the
 * layout is loaded from and exposes five sections and one parameter field by fixed position, so
 * those indexes must match the .rpt layout. Cachedgram_mamulinfo implements ICachedReport:
 * CreateReport builds a new gram_mamulinfo on each call and passes along its own Site, while its
 * cache settings are constants whose setters discard any assigned value.
 */
namespace FENSAZO {
    
    
    /// <summary>
    /// Summary description for gram_mamulinfo.
    /// </summary>
    public class gram_mamulinfo : global::CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        public gram_mamulinfo() {
        }
        
        /// <summary>
        /// Short name of the embedded layout; the setter ignores assignments, so the name cannot be
        /// changed at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "gram_mamulinfo.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always true; as with the other overrides here, an assigned value is dropped.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Namespace-qualified name of the embedded .rpt; it has to match the manifest name the
        /// layout is embedded under.
        /// </summary>
        public override string FullResourceName {
            get {
                return "FENSAZO.gram_mamulinfo.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section1 to Section5 return sections 0 to 4 by position, so reordering or removing
        /// sections in the layout changes what each property returns; the two attributes hide them
        /// from the property grid and from designer code serialization.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Returns parameter field 0 by position, not by name, so it depends on the field order in
        /// the layout.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.Shared.IParameterField Parameter_aciklamainfo {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
    }
    
    /// <summary>
    /// The toolbox attribute only picks the icon shown for this component.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedgram_mamulinfo : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        public Cachedgram_mamulinfo() {
        }
        
        /// <summary>
        /// Fixed at true so the report is offered for caching; assignments are ignored.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
                // Do nothing;
            }
        }
        
        /// <summary>
        /// Fixed at false, with assignments ignored.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
                // Do nothing;
            }
        }
        
        /// <summary>
        /// Uses the library's default timeout constant; a set has no effect.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // Do nothing;
            }
        }
        
        /// <summary>
        /// Builds a new report on each call rather than reusing one.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            FENSAZO.gram_mamulinfo rpt = new FENSAZO.gram_mamulinfo();
            // Copies this component's Site so the new report sits in the same container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Always returns null; no part of the request is turned into a key here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            return key;
        }
    }
}
