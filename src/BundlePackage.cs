/*
 * Serializable container for a list of BundleDetail entries, empty when constructed.
 */
using System;
using System.Collections.Generic;
[Serializable]
public class BundlePackage
{
	public List<BundleDetail> bundleList;

	public BundlePackage()
	{
		bundleList = new List<BundleDetail>();
	}
}
