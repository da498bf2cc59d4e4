/*
 * Holds hierarchies, their lookup tables and root nodes in untyped collections, exposes the roots
 * that are of type Id, and empties everything on Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using com.mivenia.framework.common;
using com.mivenia.framework.gui.service.interfaces;
using com.mivenia.framework.common.logging;

namespace com.mivenia.framework.gui.service
{
	public class DefaultHierarchyManager : IHierarchyManager, IHierarchyProvider, IDisposable
	{
		private static readonly ILog Logger = LogManagerHelper.GetLog();

		private readonly IDictionary hierarchies = new Dictionary<string, IDictionary>();

		private readonly IDictionary hierarchiesLookUps = new Dictionary<string, IDictionary>();

		private readonly IList dispatchedRootNodes = new List<object>();

		private readonly IList rootNodes = new List<object>();

		/// <summary>
		/// OfType skips nulls and items of other types, and each read returns a fresh list.
		/// </summary>
		public virtual List<Id> RootNodes
		{
			get { return rootNodes.OfType<Id>().ToList(); }
		}

		/// <summary>
		/// Clearing an empty collection does nothing, so calling Dispose twice is harmless.
		/// </summary>
		public void Dispose()
		{
			hierarchies.Clear();
			hierarchiesLookUps.Clear();
			dispatchedRootNodes.Clear();
			rootNodes.Clear();
		}
	}
}
