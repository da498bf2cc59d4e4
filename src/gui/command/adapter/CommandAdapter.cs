/*
 * Links a bound Command to a list of invoker objects and to a map from each invoker to event
 * names. InvokerToEventsMap copies that map into a fresh dictionary and wraps it read-only.
 * Invokers, by contrast, returns the live list, so changes made through it change the adapter.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using com.mivenia.framework.common.collections;

namespace com.mivenia.framework.gui.command.adapter
{
	#region Klassendefinition

	public class CommandAdapter
	{
		#region Felder

		private Command _mcmdBoundCommand;
		private readonly ListDictionary<object, string> _mMapInvokerToEvents;
		private readonly List<object> _mlstInvoker;
		private readonly List<EventHandler> _mlstHandlerCollection;
		private readonly List<EventHandler> _mlstMainHandlerCollection;
		private EventHandler _mEvtHdlExecute;
		
		
		#endregion Felder

		#region Konstruktoren

		public CommandAdapter(Command pcmdBoundCommand)
		{
			_mcmdBoundCommand = pcmdBoundCommand;
			_mlstInvoker = new List<object>();
			_mMapInvokerToEvents = new ListDictionary<object, string>();
		}

		#endregion Konstruktoren 

		#region Ereignisbehandlung

        

		#endregion Ereignisbehandlung

		#region Methoden


		#endregion Methoden

		#region Hilfsmethoden

		#endregion Hilfsmethoden

		#region Properties

		public int InvokerCount
		{
			// Returns 0 if the list is null; the constructor always creates it, so normally this
			// is the list's count.
			get { return (_mlstInvoker == null) ? 0 : _mlstInvoker.Count; }
		}

        private MethodInfo InvokerEventHandle
        {
            get
            {
			    // Scans every invoker's public methods for ones named InvokeCommand and takes the
			    // last match across all invokers, so the last invoker in the list that has such a
			    // method decides; null when none has one.
			    return (from i in _mlstInvoker let tMethods = i.GetType().GetMethods() from t in tMethods where t.Name == "InvokeCommand" select t).LastOrDefault();
            }
        }

	    public ReadOnlyDictionary<object, List<string>> InvokerToEventsMap
        {
            get
            {
                // Dictionary.Add throws on a duplicate key; the copy refers to the same
                // List<string> objects, so only the top level is read-only and the event-name
                // lists can still be changed.
                var invoker = new Dictionary<object, List<string>>();

                foreach (var keyValuePair in _mMapInvokerToEvents)
                {
                    invoker.Add(keyValuePair.Key, keyValuePair.Value);
                }

                return new ReadOnlyDictionary<object, List<string>>(invoker);
            }
        }

        public List<object> Invokers
        {
            get
            {
                return _mlstInvoker;
            }
        }

    	public Command BoundCommand
		{
			get
            {
                return _mcmdBoundCommand;
            }
		}

		#endregion Properties

		#region Event-Deklarationen

		public event EventHandler ExecuteCommand;

		#endregion Event-Deklarationen
	}

	#endregion Klassendefinition
}
