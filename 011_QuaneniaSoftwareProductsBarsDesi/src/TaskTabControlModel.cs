/*
 * Design-time model for TaskTabControl. Instances come from For, which passes the generic base For
 * a lambda that calls the protected constructor.
 */
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;

namespace QuaneniaSoftware.Products.Bars.Design.Models {

	/// <summary>
	/// Represents the <c>TaskTabControl</c> type in design-time.
	/// </summary>
	public class TaskTabControlModel : TabControlModel {

		protected TaskTabControlModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Namespace URI and type name by which the designer's metadata identifies TaskTabControl.
		/// </summary>
		public new static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "TaskTabControl");

		public new static TaskTabControlModel For(ModelItem item) {
			return For<TaskTabControlModel>(item, i => new TaskTabControlModel(i));
		}

		public new static Type PlatformType { get; set; }

	}

}
