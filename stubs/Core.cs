// Stand-in for the host core (namespace Core): the module base class and the patient's settings.
using System.Collections;

namespace Core {
	public abstract class AbstractModule {
		protected object control;
		protected object data;

		public object Control {
			get { return control; }
			set { control = value; }
		}

		public object Data {
			get { return data; }
			set { data = value; }
		}

		public virtual void SetProperty(string propName, object val) {
			DataManager.Instance[propName] = val;
		}

		public abstract void GetData();
		public abstract void SetData();

		public virtual void Dispose(bool disposing) {
			if (disposing && control != null)
				((System.Windows.Forms.Control) control).Dispose();
			control = null;
		}
	}

	public class DataManager {
		public static readonly DataManager Instance = new DataManager();
		private Hashtable values = new Hashtable();

		public object this[string name] {
			get { return values[name]; }
			set { values[name] = value; }
		}
	}
}
