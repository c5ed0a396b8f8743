/*
 * Holds a license's key, demo flag and expiration date, and works out availability and the warning
 * text against the current UTC time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class LicenseInfo
	{
		public LicenseInfo(string licenseKey, bool isDemoVersion, DateTime expirationDate, string warningMessage, string nearExpiredDateWarningFormatString)
		{
			this.LicenseKey = licenseKey;
			this.IsDemoVersion = isDemoVersion;
			this.ExpirationDate = expirationDate;
			this.warningMessage = warningMessage;
			this.nearExpiredDateWarningFormatString = nearExpiredDateWarningFormatString;
		}

		public DateTime ExpirationDate { get; private set; }

		/// <summary>
		/// The expiration date is compared with UTC now, so it has to be given in UTC.
		/// </summary>
		public bool IsAvailable => this.ExpirationDate >= DateTime.Now.ToUniversalTime();

		public bool IsDemoVersion { get; private set; }

		public string LicenseKey { get; private set; }

		public string WarningMessage
		{
			get
			{
				var timeLeftToExpire = this.ExpirationDate - DateTime.Now.ToUniversalTime();
				// Negative time left becomes 0, and the cast truncates: 19.9 days becomes 19.
				int daysLeftToExpire = (int)Math.Max(timeLeftToExpire.TotalDays, 0);

				// Under 20 days left, the near-expiry format is filled with the day count as {0};
				// with 5 days left it gets 5. Otherwise, or with no format string, the fixed
				// warning is returned.
				if (daysLeftToExpire < LicenseInfo.ExpirationWarningTime && this.nearExpiredDateWarningFormatString != null)
				{
					return string.Format(CultureInfo.InvariantCulture, this.nearExpiredDateWarningFormatString, daysLeftToExpire);
				}
				return this.warningMessage;
			}
		}

		private const int ExpirationWarningTime = 20;

		private readonly string warningMessage;
		private readonly string nearExpiredDateWarningFormatString;
	}
}
