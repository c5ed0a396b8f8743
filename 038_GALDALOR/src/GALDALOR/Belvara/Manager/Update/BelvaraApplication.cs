/*
 * Holds the metadata of one released application build: name, version, product type, platform,
 * release date and two URLs. The constructor sets every value once, and the private setters keep
 * them unchanged afterwards. Two entries count as the same build when name, version, product type
 * and platform match; release date and both URLs are ignored.
 */
using System;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Update
{
	public class BelvaraApplication : IEquatable<BelvaraApplication>
	{
		private string _name;
		private string _version;
		private ProductType _productType;
		private Platform _platform;
		private DateTime _releaseDate;
		private string _downloadUrl;
		private string _reasonForUpdateUrl;

		/// <summary>
		/// Stores each argument as given, without checks, so null strings are kept.
		/// </summary>
		public BelvaraApplication(string name, string version, ProductType productType, Platform platform, DateTime releaseDate, string downloadUrl, string reasonForUpdateUrl)
		{
			Name = name;
			Version = version;
			ProductType = productType;
			Platform = platform;
			ReleaseDate = releaseDate;
			DownloadUrl = downloadUrl;
			ReasonForUpdateUrl = reasonForUpdateUrl;
		}

		public string Name { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => _name; [MethodImpl(MethodImplOptions.AggressiveInlining)] private set => _name = value; }

		public string Version { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => _version; [MethodImpl(MethodImplOptions.AggressiveInlining)] private set => _version = value; }

		public ProductType ProductType { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => _productType; [MethodImpl(MethodImplOptions.AggressiveInlining)] private set => _productType = value; }

		public Platform Platform { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => _platform; [MethodImpl(MethodImplOptions.AggressiveInlining)] private set => _platform = value; }

		public DateTime ReleaseDate { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => _releaseDate; [MethodImpl(MethodImplOptions.AggressiveInlining)] private set => _releaseDate = value; }

		public string DownloadUrl { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => _downloadUrl; [MethodImpl(MethodImplOptions.AggressiveInlining)] private set => _downloadUrl = value; }

		public string ReasonForUpdateUrl { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => _reasonForUpdateUrl; [MethodImpl(MethodImplOptions.AggressiveInlining)] private set => _reasonForUpdateUrl = value; }

		public bool Equals(BelvaraApplication other)
		{
			if (other == null)
			{
				return false;
			}

			// String.Equals compares ordinally and case-sensitively, so "1.0" and "1.0.0" differ.
			// This instance's Name and Version must be non-null or the call throws, while null
			// values on other simply give false.
			return Name.Equals(other.Name) &&
			       Version.Equals(other.Version) &&
			       ProductType == other.ProductType &&
			       Platform == other.Platform;
		}
	}
}
