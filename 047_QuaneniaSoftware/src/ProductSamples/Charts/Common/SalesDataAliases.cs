// The Charts samples' SalesData, SalesDataGenerator, SalesDataOptions and IntegerDataOptions are the MicroCharts samples' Common classes (one copy).
global using SalesData = QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common.SalesData;
global using SalesDataGenerator = QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common.SalesDataGenerator;
global using SalesDataOptions = QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common.SalesDataOptions;
global using IntegerDataOptions = QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common.IntegerDataOptions;
