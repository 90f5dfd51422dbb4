/*
 * Declares empty marker interfaces for the CRM code components and their collections. Most come in
 * pairs: a name, and the same name ending in Base. Having no members, they place no requirement on
 * a class that lists them.
 */
namespace Welririx.CRM
{
	// The interfaces the CRM classes list. The library calls no member through them, so they
	// declare none: each marks the class or base that lists it.
	public interface ICRMAreaCollection
	{
	}

	public interface ICRMAreaCollectionBase
	{
	}

	public interface ICRMBudgetNumber
	{
	}

	public interface ICRMBudgetNumberBase
	{
	}

	public interface ICRMBudgetNumberCollection
	{
	}

	public interface ICRMBudgetNumberCollectionBase
	{
	}

	public interface ICRMDistrictCollection
	{
	}

	public interface ICRMDistrictCollectionBase
	{
	}

	public interface ICRMInspectorType
	{
	}

	public interface ICRMInspectorTypeBase
	{
	}

	/// <summary>
	/// ICRMKnowledgeBaseGroup has no Base partner here. ICRMKnowledgeBaseGroupCollectionBase
	/// further down belongs to the collection, not to the entry.
	/// </summary>
	public interface ICRMKnowledgeBaseGroup
	{
	}

	public interface ICRMKnowledgeBaseGroupCollection
	{
	}

	public interface ICRMKnowledgeBaseGroupCollectionBase
	{
	}

	public interface ICRMLogType
	{
	}

	public interface ICRMLogTypeBase
	{
	}

	public interface ICRMLogTypeCollection
	{
	}

	public interface ICRMLogTypeCollectionBase
	{
	}

	public interface ICRMPriority
	{
	}

	public interface ICRMPriorityBase
	{
	}

	public interface ICRMProjectCollection
	{
	}

	public interface ICRMProjectCollectionBase
	{
	}

	public interface ICRMRequestTypeGroup
	{
	}

	public interface ICRMRequestTypeGroupBase
	{
	}

	public interface ICRMResolutionCollection
	{
	}

	public interface ICRMResolutionCollectionBase
	{
	}

	public interface ICRMResponsibilityCollection
	{
	}

	public interface ICRMResponsibilityCollectionBase
	{
	}

	public interface ICRMServiceRequestSourceCollection
	{
	}

	public interface ICRMServiceRequestSourceCollectionBase
	{
	}

	public interface IExtraItem
	{
	}

	public interface IExtraItemBase
	{
	}

	public interface IExtraItemCollection
	{
	}

	public interface IExtraItemCollectionBase
	{
	}

	public interface ITool
	{
	}

	public interface IToolBase
	{
	}

	public interface IToolCollection
	{
	}

	public interface IToolCollectionBase
	{
	}
}
