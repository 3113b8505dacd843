// Stand-in for the WMI types of the framework assembly System.Management, which Mono does not
// implement. Only what SolriRo/USB_Props.cs uses: its watchers start and stop and raise no
// events (there is no USB device watching here).
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
	public class WqlEventQuery
	{
		public WqlEventQuery(string queryOrEventClassName)
		{
			QueryString = queryOrEventClassName;
		}

		public string QueryString { get; set; }
	}

	public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

	public class EventArrivedEventArgs : EventArgs
	{
		public ManagementBaseObject NewEvent { get; private set; }
	}

	public class ManagementEventWatcher : IDisposable
	{
		public ManagementEventWatcher(WqlEventQuery query)
		{
			Query = query;
		}

		public WqlEventQuery Query { get; set; }

		public event EventArrivedEventHandler EventArrived;

		public void Start() { }

		public void Stop() { }

		public void Dispose() { }
	}

	public class ManagementBaseObject
	{
		private readonly PropertyDataCollection properties = new PropertyDataCollection();

		public PropertyDataCollection Properties { get { return properties; } }

		public object this[string propertyName]
		{
			get
			{
				foreach (PropertyData pd in properties)
					if (pd.Name == propertyName)
						return pd.Value;
				return null;
			}
		}
	}

	public class PropertyDataCollection : IEnumerable
	{
		internal readonly List<PropertyData> items = new List<PropertyData>();

		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	public class PropertyData
	{
		public string Name { get; internal set; }

		public object Value { get; set; }
	}
}
