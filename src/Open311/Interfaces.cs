namespace Welririx.CRM.Open311
{
	// The interfaces the Open311 classes list. The library calls no member through them, so they
	// declare none.
	public interface IApplicationVendor
	{
	}

	public interface IApplicationVendorBase
	{
	}

	public interface IApplicationVendorCollection
	{
	}

	public interface IApplicationVendorCollectionBase
	{
	}

	/// <summary>
	/// The CRM service request that a caller hands to an Open311 request context. The context only
	/// holds it, so it declares no member here.
	/// </summary>
	public interface IServiceRequest
	{
	}
}
