using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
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
				}
				return Program.ModuleKey;
			}
		}

		/// <summary>The main window as Program.Main creates it, shown.</summary>
		public static Module_Main NewMain()
		{
			ModuleKey.DeleteValue("Connection", false);
			Module_Main main = new Module_Main();
			main.Disposed += (sender, e) => Unsubscribe(CommandStation.Instance, new HashSet<object>());
			main.Show();
			Application.DoEvents();
			return main;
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
