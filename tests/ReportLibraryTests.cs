/*
 * Tests the report library through reflection over the assembly that holds crptPurchaseReport,
 * picking classes by name prefix, so the counts guard against reports being added or lost. They
 * check each cached component's fixed cache settings and that it creates a fresh, sited report of
 * the matching class. They also check each report's resource names and first five section names,
 * and the price list's parameter order.
 */
using System;
using System.ComponentModel;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using Open_Miracle.CrystalReports.Reports;
using Xunit;

public class ReportLibraryTests
{
    /// <summary>
    /// Cachedcrpt names do not start with crpt, so the two lists never overlap.
    /// </summary>
    private static readonly Type[] CachedComponents = typeof(crptPurchaseReport).Assembly.GetTypes()
        .Where(t => t.Name.StartsWith("Cachedcrpt")).ToArray();

    private static readonly Type[] Reports = typeof(crptPurchaseReport).Assembly.GetTypes()
        .Where(t => t.Name.StartsWith("crpt")).ToArray();

    [Fact]
    public void EachCachedComponentCreatesANewSitedReportOfItsClass()
    {
        Assert.Equal(15, CachedComponents.Length);
        using (Container container = new Container())
        {
            foreach (Type type in CachedComponents)
            {
                ICachedReport component = (ICachedReport)Activator.CreateInstance(type);
                container.Add((IComponent)component);
                ReportDocument first = component.CreateReport();
                ReportDocument second = component.CreateReport();

                // The expected class is the component name minus "Cached"; for example,
                // CachedcrptPurchaseReport gives crptPurchaseReport.
                Assert.Equal(type.Name.Substring("Cached".Length), first.GetType().Name);
                Assert.NotSame(first, second);
                // Two null sites would pass Same, so NotNull confirms that the container really
                // sited the component.
                Assert.Same(((IComponent)component).Site, first.Site);
                Assert.NotNull(first.Site);
                Assert.True(component.IsCacheable);
                Assert.False(component.ShareDBLogonInfo);
                Assert.Equal(CachedReportConstants.DEFAULT_TIMEOUT, component.CacheTimeOut);
                Assert.Null(component.GetCustomizedCacheKey(new RequestContext()));
            }
        }
    }

    [Fact]
    public void EachReportLoadsItsLayoutAndHandsOutSectionsInOrder()
    {
        // Sixteen reports against fifteen components means one report class has no cached
        // component.
        Assert.Equal(16, Reports.Length);
        foreach (Type type in Reports)
        {
            ReportClass report = (ReportClass)Activator.CreateInstance(type);

            Assert.Equal("Open_Miracle.CrystalReports.Reports." + type.Name + ".rpt", report.FullResourceName);
            Assert.Equal(type.Name + ".rpt", report.ResourceName);
            Assert.True(report.NewGenerator);
            for (int i = 1; i <= 5; i++)
            {
                // Each section name must equal its position, so a layout with sections out of
                // order fails.
                Assert.Equal("Section" + i, ((Section)type.GetProperty("Section" + i).GetValue(report)).Name);
            }
        }
    }

    [Fact]
    public void PriceListParametersComeByPositionNotByName()
    {
        crptPricelistDynamic report = new crptPricelistDynamic();

        // Position and name are crossed: Parameter_field2 is the first field in the list and
        // Parameter_field1 the second. Each field's Name still matches its property, so the layout
        // lists field2 before field1.
        Assert.Same(report.DataDefinition.ParameterFields[0], report.Parameter_field2);
        Assert.Same(report.DataDefinition.ParameterFields[1], report.Parameter_field1);
        Assert.Equal(
            new[] { "field1", "field2", "field3", "field4", "field5", "field6" },
            new[] { report.Parameter_field1, report.Parameter_field2, report.Parameter_field3, report.Parameter_field4, report.Parameter_field5, report.Parameter_field6 }
                .Select(p => p.Name));
    }
}
