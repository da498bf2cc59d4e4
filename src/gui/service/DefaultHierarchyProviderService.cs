/*
 * Exposes another IHierarchyProvider as an application service by forwarding RootNodes to it.
 */
using System.Collections.Generic;

using com.mivenia.framework.common;
using com.mivenia.framework.common.logging;
using com.mivenia.framework.common.services.interfaces;
using com.mivenia.framework.gui.service.interfaces;

namespace com.mivenia.framework.gui.service
{
	public class DefaultHierarchyProviderService : IHierarchyProviderService, IHierarchyProvider, IApplicationService
	{
		private readonly IHierarchyProvider hierarchyProvider;

		public DefaultHierarchyProviderService(IHierarchyProvider hierarchyProvider)
		{
			this.hierarchyProvider = hierarchyProvider;
		}

		/// <summary>
		/// Returns the wrapped provider's result itself, with no copy or filtering; it is virtual,
		/// so subclasses can replace it.
		/// </summary>
		public virtual List<Id> RootNodes
		{
			get { return hierarchyProvider.RootNodes; }
		}
	}
}
