// Stand-in for the program's shared data library (namespace Lormebex): data modules and numbered lists of them.
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex {
	public abstract class AbstractDataModule {
		public static readonly CultureInfo INV = CultureInfo.InvariantCulture;

		protected string name;
		public AbstractDataModule Parent;
		private Hashtable values = new Hashtable();

		public object this[string key] {
			get { return values[key]; }
			set { values[key] = value; }
		}

		public virtual void Initialize() {
			values.Clear();
		}

		public virtual void GetData(Control control) {
		}

		public virtual void SetData(Control control) {
		}

		public void GetData(params Control[] controls) {
			foreach (Control control in controls)
				GetData(control);
		}

		public void SetData(params Control[] controls) {
			foreach (Control control in controls)
				SetData(control);
		}

		public virtual Render FillRender(Render render) {
			return render;
		}

		public bool GetBool(string key) {
			return (bool) this[key];
		}

		public double GetDouble(string key) {
			return (double) this[key];
		}

		public string GetString(string key) {
			return (string) this[key];
		}

		public DataList GetDataList(string key) {
			return (DataList) this[key];
		}

		public bool EmptyVal(string key) {
			object val = this[key];
			return val == null || "".Equals(val) || 0.0.Equals(val);
		}

		public bool EmptyAll(string[] keys) {
			foreach (string key in keys)
				if (!EmptyVal(key))
					return false;
			return true;
		}

		public void SetNumeric(string key, NumericTextBox box) {
			box.Text = GetDouble(key).ToString(INV);
		}

		public void GetChildData(string key, Control control, Selector selector) {
			GetDataList(key)[selector.CurrentItem].GetData(control);
		}

		public void SetChildData(string key, Control control, Selector selector) {
			DataList list = GetDataList(key);
			selector.Connect(control, list[1].GetType(), this, list);
			list[selector.CurrentItem].SetData(control);
		}
	}

	/// <summary>
	/// Data modules numbered from 1.
	/// </summary>
	public class DataList {
		private ArrayList items = new ArrayList();

		public DataList(Type type, int count, AbstractDataModule parent) {
			for (int i = 0; i < count; i++)
				Add(type, parent);
		}

		public AbstractDataModule Add(Type type, AbstractDataModule parent) {
			AbstractDataModule item = (AbstractDataModule) Activator.CreateInstance(type);
			item.Parent = parent;
			item.Initialize();
			items.Add(item);
			return item;
		}

		public int Count {
			get { return items.Count; }
		}

		public AbstractDataModule this[int index] {
			get { return (AbstractDataModule) items[index - 1]; }
		}

		public void RemoveAt(int index) {
			items.RemoveAt(index - 1);
		}
	}
}
