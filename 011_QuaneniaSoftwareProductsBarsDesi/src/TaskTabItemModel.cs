/*
 * Design-time model for TaskTabItem. For hands the generic base For a lambda that calls the
 * constructor, which outside code cannot reach because it is protected.
 */
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System;

namespace QuaneniaSoftware.Products.Bars.Design.Models {

	/// <summary>
	/// Represents the <c>TaskTabItem</c> type in design-time.
	/// </summary>
	public class TaskTabItemModel : TabItemModel {

		protected TaskTabItemModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Identifies TaskTabItem by its XAML namespace URI and type name.
		/// </summary>
		public new static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "TaskTabItem");

		public new static TaskTabItemModel For(ModelItem item) {
			return For<TaskTabItemModel>(item, i => new TaskTabItemModel(i));
		}

		public new static Type PlatformType { get; set; }

	}

}
