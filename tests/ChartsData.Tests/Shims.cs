// PieChartDataGenerator.cs imports these WPF namespaces without using them; they are declared here so it compiles without WPF.
namespace System.Windows.Controls { }
