/*
 * Wraps an embedded Crystal Reports definition as a typed report and pairs it with a cacheable
 * component. The report class names its embedded resource and reads its first five sections by
 * position. The cached class hands out a fresh instance of that report whenever the Crystal report
 * cache asks it for one.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
namespace FENSAZO{
/// <summary>
/// Typed wrapper for the order invoice report. ResourceName and FullResourceName must match the
/// name under which the .rpt file is embedded in the FENSAZO namespace.
/// </summary>
public class siparis_fatura_report : ReportClass
{
public siparis_fatura_report() {}
public override string ResourceName {
get { return "siparis_fatura_report.rpt"; }
set {}
}

/// <summary>
/// Each override here returns a fixed value, and its setter ignores whatever is assigned.
/// </summary>
public override bool NewGenerator {
get { return true; }
set {}
}

public override string FullResourceName {
get { return "FENSAZO.siparis_fatura_report.rpt"; }
set {}
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public Section Section1
{
// Sections are read by position 0 to 4, so reordering the sections in the .rpt changes which
// section each property returns.
get { return this.ReportDefinition.Sections[0]; }
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public Section Section2
{
get { return this.ReportDefinition.Sections[1]; }
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public Section Section3
{
get { return this.ReportDefinition.Sections[2]; }
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public Section Section4
{
get { return this.ReportDefinition.Sections[3]; }
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public Section Section5
{
get { return this.ReportDefinition.Sections[4]; }
}
}
[global::System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public class Cachedsiparis_fatura_report : Component, ICachedReport
{
public Cachedsiparis_fatura_report()
{
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool IsCacheable
{
get	{ return true; }
set {}
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual bool ShareDBLogonInfo
{
get	{ return false; }
set {}
}

[Browsable(false)]
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
public virtual TimeSpan CacheTimeOut
{
// Uses the library's default cache timeout; as with the other properties, assignments are dropped.
get	{ return CachedReportConstants.DEFAULT_TIMEOUT; }
set {}
}

public virtual ReportDocument CreateReport()
{
siparis_fatura_report rpt = new siparis_fatura_report();
// The new report takes this component's Site, which ties it to the same designer or container.
rpt.Site = this.Site;
return rpt;
}

public virtual string GetCustomizedCacheKey(RequestContext request)
{
// Returns null, so no request-specific cache key is supplied.
string key = null;
return key;
}
}
}
