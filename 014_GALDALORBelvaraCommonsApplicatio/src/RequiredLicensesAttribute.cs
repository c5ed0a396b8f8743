/*
 * Assembly-level attribute listing the license keys an assembly needs; with no arguments,
 * LicenseKeys is an empty array.
 */
using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	[AttributeUsage(AttributeTargets.Assembly)]
	public class RequiredLicensesAttribute : Attribute
	{
		public RequiredLicensesAttribute(params string[] licenseKeys)
		{
			this.LicenseKeys = licenseKeys;
		}

		public string[] LicenseKeys { get; private set; }
	}
}
