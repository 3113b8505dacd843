using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SolriRo.Tests
{
	/// <summary>
	/// The program has one main window for its whole run; the tests make one each. A window the
	/// test disposes leaves the shared CommandStation and its model, so the next window is alone
	/// as in the program.
	/// </summary>
	static class TestProgram
	{
		/// <summary>The settings key, made as Program.Main makes it on a first run.</summary>
		public static RegistryKey ModuleKey
		{
			get
			{
				if (Program.ModuleKey == null)
				{
					Program.ModuleKey = Registry.CurrentUser.CreateSubKey("Software\\SolriRo\\" + Program.SolriRo);
					Program.ModuleKey.SetValue("Language", "en");
					Program.ModuleKey.Flush(); // the test host ends before Mono writes the key, and Program.Main needs its Language
				}
				return Program.ModuleKey;
			}
		}

		/// <summary>The main window as Program.Main creates it, shown.</summary>
		public static Module_Main NewMain()
		{
			ModuleKey.DeleteValue("Connection", false);
			StopClicks();
			Module_Main main = new Module_Main();
			main.Disposed += (sender, e) =>
			{
				Unsubscribe(CommandStation.Instance, new HashSet<object>());
				StopClicks();
			};
			main.Show();
			Application.DoEvents();
			return main;
		}

		/// <summary>
		/// Without a sound card, Mono plays each click on a thread-pool thread that spins until its
		/// player is stopped, and spinning threads starve the pool (timers, socket connects). A play
		/// still queued behind them starts spinning after a stop, so both window start and end stop.
		/// </summary>
		static void StopClicks()
		{
			TurnoutButtons.clickPlayer.Stop();
			TurnoutButtons.clickUpPlayer.Stop();
		}

		/// <summary>The main window with no module set up to connect to: it comes up in demo mode.</summary>
		public static Module_Main NewDemoMain()
		{
			CommandStation.Instance.ConnectVia = CommandStation.ConnectionVia.USB;
			CommandStation.Instance.COMPortName = "";
			return NewMain();
		}

		const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		/// <summary>A field of a form or control, as its designer code holds it.</summary>
		public static T Field<T>(object o, string name)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, All);
				if (f != null) return (T)f.GetValue(o);
			}
			throw new MissingFieldException(name);
		}

		/// <summary>Runs a handler or method of a form as its control would.</summary>
		public static void Call(object o, string name, params object[] args)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(All).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
				if (m != null) { m.Invoke(o, args); return; }
			}
			throw new MissingMethodException(name);
		}

		/// <summary>The user clicks the control.</summary>
		public static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", All).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>Pumps messages until done, 10 s at most.</summary>
		public static void WaitFor(Func<bool> done)
		{
			for (int start = Environment.TickCount; !done() && Environment.TickCount - start < 10000; Thread.Sleep(10))
				Application.DoEvents();
		}

		private static void Unsubscribe(object model, HashSet<object> seen)
		{
			if (model == null || model is Component || !seen.Add(model))
				return;
			if (model is IEnumerable && !(model is string))
				foreach (object item in (IEnumerable)model)
					Unsubscribe(item, seen);
			for (Type t = model.GetType(); t != null && t.Assembly == typeof(CommandStation).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (typeof(Delegate).IsAssignableFrom(f.FieldType))
						f.SetValue(model, null);
					else if (!f.FieldType.IsValueType)
						Unsubscribe(f.GetValue(model), seen);
		}
	}
}
