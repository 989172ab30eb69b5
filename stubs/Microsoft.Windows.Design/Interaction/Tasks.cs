// Stand-in for the older Visual Studio designer API (Microsoft.Windows.Design.Interaction), which no registry serves: only the members its callers use.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Model;

namespace Microsoft.Windows.Design.Interaction {

	/// <summary>The user actions a ToolGesture matches.</summary>
	public enum ToolAction {
		None,
		Click,
		DoubleClick,
		DragIntent,
		Drag,
		Move,
		Hover,
	}

	/// <summary>A named command of a designer task.</summary>
	public class ToolCommand : ICommand {
		public ToolCommand(string name) {
			if (name == null) throw new ArgumentNullException("name");
			this.Name = name;
		}

		public string Name { get; private set; }

		public event EventHandler CanExecuteChanged { add { } remove { } }

		bool ICommand.CanExecute(object parameter) { return true; }

		void ICommand.Execute(object parameter) { }

		public override string ToString() {
			return this.Name;
		}
	}

	public class ExecutedToolEventArgs : EventArgs {
		public ExecutedToolEventArgs(ToolCommand command, object parameter) {
			this.Command = command;
			this.Parameter = parameter;
		}

		public ToolCommand Command { get; private set; }
		public object Parameter { get; private set; }
	}

	public class CanExecuteToolEventArgs : EventArgs {
		public CanExecuteToolEventArgs(ToolCommand command, object parameter) {
			this.Command = command;
			this.Parameter = parameter;
		}

		public bool CanExecute { get; set; }
		public ToolCommand Command { get; private set; }
		public object Parameter { get; private set; }
	}

	public delegate void ExecutedToolEventHandler(object sender, ExecutedToolEventArgs e);

	public delegate void CanExecuteToolEventHandler(object sender, CanExecuteToolEventArgs e);

	/// <summary>Ties a ToolCommand to its handlers.</summary>
	public class ToolCommandBinding {
		public ToolCommandBinding(ToolCommand command, ExecutedToolEventHandler executed) : this(command, executed, null) {
		}

		public ToolCommandBinding(ToolCommand command, ExecutedToolEventHandler executed, CanExecuteToolEventHandler canExecute) {
			if (command == null) throw new ArgumentNullException("command");
			this.Command = command;
			if (executed != null) this.Execute += executed;
			if (canExecute != null) this.CanExecute += canExecute;
		}

		public event CanExecuteToolEventHandler CanExecute;
		public event ExecutedToolEventHandler Execute;

		public ToolCommand Command { get; private set; }

		internal bool Run(object sender, object parameter) {
			if (this.CanExecute != null) {
				CanExecuteToolEventArgs args = new CanExecuteToolEventArgs(this.Command, parameter);
				this.CanExecute(sender, args);
				if (!args.CanExecute) return false;
			}
			if (this.Execute == null) return false;
			this.Execute(sender, new ExecutedToolEventArgs(this.Command, parameter));
			return true;
		}
	}

	/// <summary>A mouse gesture of a designer tool.</summary>
	public class ToolGesture : InputGesture {
		public ToolGesture(ToolAction action) : this(action, MouseButton.Left) {
		}

		public ToolGesture(ToolAction action, MouseButton mouseButton) {
			this.Action = action;
			this.MouseButton = mouseButton;
		}

		public ToolAction Action { get; private set; }

		public MouseButton MouseButton { get; private set; }

		public override bool Matches(object targetElement, InputEventArgs inputEventArgs) {
			MouseButtonEventArgs mouseArgs = inputEventArgs as MouseButtonEventArgs;
			if (mouseArgs == null) return false;
			if (mouseArgs.ChangedButton != this.MouseButton) return false;
			if (this.Action == ToolAction.Click) return mouseArgs.ClickCount == 1;
			if (this.Action == ToolAction.DoubleClick) return mouseArgs.ClickCount == 2;
			return false;
		}
	}

	/// <summary>A unit of designer interaction: gestures bound to tool commands.</summary>
	public class Task {
		private readonly InputBindingCollection inputBindings = new InputBindingCollection();
		private readonly Collection<ToolCommandBinding> toolCommandBindings = new Collection<ToolCommandBinding>();

		public event EventHandler Completed;
		public event EventHandler Reverted;

		public InputBindingCollection InputBindings {
			get { return inputBindings; }
		}

		public Collection<ToolCommandBinding> ToolCommandBindings {
			get { return toolCommandBindings; }
		}

		public void Complete() {
			if (this.Completed != null) this.Completed(this, EventArgs.Empty);
		}

		public void Revert() {
			if (this.Reverted != null) this.Reverted(this, EventArgs.Empty);
		}

		/// <summary>Runs the commands whose gestures match the action; returns whether one ran.</summary>
		internal bool Invoke(ToolAction action, object parameter) {
			bool ran = false;
			foreach (InputBinding binding in inputBindings) {
				ToolGesture gesture = binding.Gesture as ToolGesture;
				ToolCommand command = binding.Command as ToolCommand;
				if (gesture == null || command == null || gesture.Action != action) continue;
				foreach (ToolCommandBinding commandBinding in toolCommandBindings)
					if (commandBinding.Command == command && commandBinding.Run(this, parameter)) ran = true;
			}
			return ran;
		}
	}

	/// <summary>What a designer tool knows of a gesture.</summary>
	public class GestureData {
		public GestureData(EditingContext context, ModelItem sourceModel, ModelItem targetModel) {
			if (context == null) throw new ArgumentNullException("context");
			this.Context = context;
			this.SourceModel = sourceModel;
			this.TargetModel = targetModel;
		}

		public EditingContext Context { get; private set; }
		public ModelItem SourceModel { get; private set; }
		public ModelItem TargetModel { get; private set; }
	}

	/// <summary>A mouse gesture: where it started and where it is, relative to the target's view.</summary>
	public class MouseGestureData : GestureData {
		public MouseGestureData(EditingContext context, ModelItem sourceModel, ModelItem targetModel, Point startPosition, Point currentPosition)
			: base(context, sourceModel, targetModel) {
			this.StartPosition = startPosition;
			this.CurrentPosition = currentPosition;
		}

		public Point CurrentPosition { get; private set; }
		public Point StartPosition { get; private set; }
	}

	/// <summary>A designer tool (selection, creation).</summary>
	public class Tool {
		public EditingContext Context { get; set; }
	}

	public class SelectionTool : Tool {
	}

	public class CreationTool : Tool {
	}

	/// <summary>A feature provider the host asks for one kind of service (AdapterType).</summary>
	public abstract class Adapter : FeatureProvider {
		public abstract Type AdapterType { get; }
	}

	/// <summary>Decides which items can hold others and moves children between parents.</summary>
	public abstract class ParentAdapter : Adapter {
		public override Type AdapterType {
			get { return typeof(ParentAdapter); }
		}

		public abstract bool CanParent(ModelItem parent, Type childType);

		public virtual bool IsParent(ModelItem parent, ModelItem child) {
			if (child == null) throw new ArgumentNullException("child");
			return child.Parent == parent;
		}

		public abstract void Parent(ModelItem newParent, ModelItem child);

		public virtual ModelItem RedirectParent(ModelItem parent, Type childType) {
			return parent;
		}

		public abstract void RemoveParent(ModelItem currentParent, ModelItem newParent, ModelItem child);
	}

	public enum PlacementIntent {
		Move,
		Size,
	}

	/// <summary>A side or point of an item's placement.</summary>
	public sealed class RelativePosition {
		public RelativePosition(string name) {
			this.Name = name;
		}

		public string Name { get; private set; }

		public override string ToString() {
			return this.Name;
		}
	}

	/// <summary>The sides of an item's placement.</summary>
	public static class RelativePositions {
		public static readonly RelativePosition LeftSide = new RelativePosition("LeftSide");
		public static readonly RelativePosition TopSide = new RelativePosition("TopSide");
		public static readonly RelativePosition RightSide = new RelativePosition("RightSide");
		public static readonly RelativePosition BottomSide = new RelativePosition("BottomSide");
	}

	/// <summary>A value along a relative position.</summary>
	public struct RelativeValue {
		public RelativeValue(RelativePosition position, double value) : this() {
			this.Position = position;
			this.Value = value;
		}

		public RelativePosition Position { get; set; }
		public double Value { get; set; }
	}

	public class RelativeValueCollection : Collection<RelativeValue> {
	}

	/// <summary>Positions and sizes items within a parent.</summary>
	public abstract class PlacementAdapter : Adapter {
		public override Type AdapterType {
			get { return typeof(PlacementAdapter); }
		}

		public abstract bool CanSetPosition(PlacementIntent intent, RelativePosition position);
		public abstract RelativeValueCollection GetPlacement(ModelItem item, params RelativePosition[] positions);
		public abstract Rect GetPlacementBoundary(ModelItem item);
		public abstract Rect GetPlacementBoundary(ModelItem item, PlacementIntent intent, params RelativeValue[] positions);
		public abstract void SetPlacements(ModelItem item, PlacementIntent intent, params RelativeValue[] positions);
		public abstract void SetPlacements(ModelItem item, PlacementIntent intent, RelativeValueCollection placement);
	}
}
