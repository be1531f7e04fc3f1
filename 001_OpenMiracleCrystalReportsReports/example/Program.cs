/*
 * Creates one of each of the fifteen cached report components and adds each to a shared container,
 * so that the component gets a site. It then asks the component for a new report and prints the
 * report's class name, embedded resource path and first five section names. The price list report
 * also prints its six parameter names. Disposing the container at the end disposes every component
 * added to it.
 */
namespace ReportExample
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using Open_Miracle.CrystalReports.Reports;
    using System;
    using System.ComponentModel;

    // Sites each cached report component in a container, as a viewer does, and prints what the
    // report it creates holds.
    internal static class Program
    {
        private static void Main()
        {
            using (Container container = new Container())
            {
                ICachedReport[] components =
                {
                    new CachedcrptFreeSaleReport(), new CachedcrptPDCClearanceReport(), new CachedcrptPDCClearanceVoucher(),
                    new CachedcrptPhysicalStockReport(), new CachedcrptPricelistDynamic(), new CachedcrptProductBatchReport(),
                    new CachedcrptProductSearchMaximum(), new CachedcrptProductSearchMinimumStock(),
                    new CachedcrptProductSearchNegativeStock(), new CachedcrptProductSearchReorderStock(),
                    new CachedcrptProductSearchReport(), new CachedcrptProfitAndLoss(), new CachedcrptPurchaseInvoice(),
                    new CachedcrptPurchaseOrderReport(), new CachedcrptPurchaseReport(),
                };
                foreach (ICachedReport component in components)
                {
                    // Adding comes first because a component only has a site once it is in a
                    // container, and the report it creates takes that site.
                    container.Add((IComponent)component);
                    ReportClass report = (ReportClass)component.CreateReport();
                    string sections = "";
                    for (int i = 1; i <= 5; i++)
                    {
                        // SectionN properties belong to each report class rather than a shared
                        // base, so they are found by name through reflection. A class without them
                        // gives null here and throws. A layout with fewer than five sections makes
                        // the getter throw.
                        sections += " " + ((Section)report.GetType().GetProperty("Section" + i).GetValue(report)).Name;
                    }
                    Console.WriteLine("{0} ({1}):{2}", report.GetType().Name, report.FullResourceName, sections);
                    // Only the price list report has parameter field properties; `as` gives null
                    // for every other class, which skips it.
                    crptPricelistDynamic priceList = report as crptPricelistDynamic;
                    if (priceList != null)
                    {
                        Console.WriteLine("  parameters: {0} {1} {2} {3} {4} {5}", priceList.Parameter_field1.Name,
                            priceList.Parameter_field2.Name, priceList.Parameter_field3.Name, priceList.Parameter_field4.Name,
                            priceList.Parameter_field5.Name, priceList.Parameter_field6.Name);
                    }
                }
            }
        }
    }
}
