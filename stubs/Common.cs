// Stand-in for the program's shared controls (Lormebex.Common): page interfaces, number box, summary page and list selector.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common.Keyboard {
}

namespace Lormebex.Common {
	public interface IAbstractControl {
		Control[] GetPages();
		string[] GetNames();
	}

	public interface IDataControl {
		void ConnectData(AbstractDataModule data);
	}

	public class NumericTextBox : TextBox {
		public bool AllowFloat;
		public Color DefaultBgColor = SystemColors.Window;
		public Color InvalidValueColor = Color.Tomato;

		public double DoubleValue {
			get {
				double value;
				return Parse(out value) ? value : 0.0;
			}
		}

		private bool Parse(out double value) {
			NumberStyles style = AllowFloat ? NumberStyles.Float : NumberStyles.Integer;
			return double.TryParse(Text.Replace(',', '.'), style, CultureInfo.InvariantCulture, out value);
		}

		protected override void OnTextChanged(EventArgs e) {
			double value;
			BackColor = Text.Length > 0 && !Parse(out value) ? InvalidValueColor : DefaultBgColor;
			base.OnTextChanged(e);
		}
	}

	public class PageSuma : UserControl {
		public string tytul = "Podsumowanie";
	}

	/// <summary>
	/// Steps through one DataList shown in one detail control.
	/// </summary>
	public class Selector : UserControl {
		public int UpBorder = int.MaxValue;

		private int current;
		private Control control;
		private Type type;
		private AbstractDataModule parent;
		private DataList list;
		private Label label = new Label();

		public Selector() {
			string[] texts = new string[] { "<", ">", "+", "-" };
			EventHandler[] handlers = new EventHandler[] { new EventHandler(LeftButton_Click), new EventHandler(RightButton_Click), new EventHandler(PlusButton_Click), new EventHandler(MinusButton_Click) };
			for (int i = 0; i < texts.Length; i++) {
				Button button = new Button();
				button.Text = texts[i];
				button.Bounds = new Rectangle(i * 28, 0, 26, 24);
				button.Click += handlers[i];
				Controls.Add(button);
			}
			label.Bounds = new Rectangle(116, 4, 60, 18);
			Controls.Add(label);
			Size = new Size(180, 26);
		}

		public int MaxItems {
			get { return list == null ? 0 : list.Count; }
		}

		public int CurrentItem {
			get { return current; }
		}

		public void Connect(Control control, Type type, AbstractDataModule parent, DataList list) {
			this.control = control;
			this.type = type;
			this.parent = parent;
			this.list = list;
			Select(1);
		}

		public void LeftButton_Click(object sender, EventArgs e) {
			if (current > 1)
				Step(current - 1);
		}

		public void RightButton_Click(object sender, EventArgs e) {
			if (current < MaxItems)
				Step(current + 1);
		}

		public void PlusButton_Click(object sender, EventArgs e) {
			if (MaxItems < UpBorder) {
				list.Add(type, parent);
				Step(MaxItems);
			}
		}

		public void MinusButton_Click(object sender, EventArgs e) {
			if (MaxItems > 1) {
				list.RemoveAt(current);
				Select(Math.Min(current, MaxItems));
				list[current].SetData(control);
			}
		}

		private void Step(int item) {
			list[current].GetData(control);
			Select(item);
			list[current].SetData(control);
		}

		private void Select(int item) {
			current = item;
			label.Text = current + "/" + MaxItems;
		}
	}
}
