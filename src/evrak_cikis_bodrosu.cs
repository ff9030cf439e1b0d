/*
 * Typed wrapper around an embedded Crystal Reports definition. ResourceName and FullResourceName
 * give the fixed names that ReportClass uses to find the .rpt resource. Section1 to Section5
 * expose the definition's sections by position. Every setter ignores its value, so the resource
 * cannot be redirected at run time.
 */
using System.ComponentModel;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace FENSAZO
{
	public class evrak_cikis_bodrosu : ReportClass
	{
		public evrak_cikis_bodrosu()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "evrak_cikis_bodrosu.rpt";
			}
			set
			{
				// Do nothing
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
				// Do nothing
			}
		}

		public override string FullResourceName
		{
			get
			{
				// Must match the manifest name of the embedded .rpt; if the namespace or file is
				// renamed without changing this string, the report cannot be loaded.
				return "FENSAZO.evrak_cikis_bodrosu.rpt";
			}
			set
			{
				// Do nothing
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Sections are zero-based, so Section1 is index 0 and Section5 is index 4. Reading
				// an accessor whose index the .rpt lacks fails.
				return ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
	}
}
