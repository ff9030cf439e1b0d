/*
 * Binds the report to the embedded resource FENSAZO.kasa_banka_extre.rpt. It exposes the report's
 * sections and its first parameter field as typed properties. Each accessor reads by position from
 * ReportDefinition or DataDefinition. The properties therefore stay correct only while the .rpt
 * keeps that order and count.
 */
namespace FENSAZO {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    public class kasa_banka_extre : ReportClass {
        
        public kasa_banka_extre() {
        }
        
        /// <summary>
        /// The setters of ResourceName, NewGenerator and FullResourceName ignore assignments, so
        /// these values cannot be changed at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "kasa_banka_extre.rpt";
            }
            set {
                // Do nothing...
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // Do nothing...
            }
        }
        
        public override string FullResourceName {
            get {
                return "FENSAZO.kasa_banka_extre.rpt";
            }
            set {
                // Do nothing...
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Reads parameter index 0, so raporbaslik must stay the first parameter defined in the
        /// .rpt.
        /// </summary>
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_raporbaslik {
            get {
                return DataDefinition.ParameterFields[0];
            }
        }
    }
}
