/*
 * Holds what is known about one license container. Its identity (box mask, serial, firm and
 * product codes, server name, dongle flag) is fixed by the constructor, while license state, such
 * as quantity, expiry, maintenance and activation data, is set afterwards through plain
 * properties. Derived properties combine those fields with StringResources and BinaryResources
 * lookups to give a validity flag, trial and network checks, and display strings.
 */
using Singletons;
using System;

namespace COP.Model
{
	public class CmContainerInfo
	{
		/// <summary>
		/// Identity fields are readonly and are assigned only in the constructor.
		/// </summary>
		private readonly ushort boxMask;
		private readonly uint serial;
		private readonly uint firmCode;
		private readonly uint productCode;
		private readonly string serverName;
		private readonly bool isDongle;
		private string computerName;
		private string domainName;
		private string ipAddress;
		private string cmActId;
		private string productName;
		private bool releaseDateOutOfMaintenancePeriod;
		private bool licenseExpired;
		private int licenseQuantity;
		private DateTime activationTime;
		private bool usagePeriodActivated;
		/// <summary>
		/// DateTime.MinValue means no date is set; ExpirationDate and EndOfSupportDate check for
		/// this exact value.
		/// </summary>
		private DateTime expirationTime = DateTime.MinValue;
		private DateTime endOfSupportTime = DateTime.MinValue;

		public CmContainerInfo(ushort boxMask, uint serial, uint firmCode, uint productCode, string serverName, bool isDongle)
		{
			this.boxMask = boxMask;
			this.serial = serial;
			this.firmCode = firmCode;
			this.productCode = productCode;
			this.serverName = serverName;
			this.isDongle = isDongle;
		}

		public ushort BoxMask => this.boxMask;

		public uint Serial => this.serial;

		public uint FirmCode => this.firmCode;

		public uint ProductCode => this.productCode;

		public string ServerName => this.serverName;

		public bool IsDongle => this.isDongle;

		public string ComputerName
		{
			get
			{
				return this.computerName;
			}
			set
			{
				this.computerName = value;
			}
		}

		public string DomainName
		{
			get
			{
				return this.domainName;
			}
			set
			{
				this.domainName = value;
			}
		}

		public string IPAdress
		{
			get
			{
				return this.ipAddress;
			}
			set
			{
				this.ipAddress = value;
			}
		}

		public string CmActId
		{
			get
			{
				return this.cmActId;
			}
			set
			{
				this.cmActId = value;
			}
		}

		/// <summary>
		/// Uses ordinal string equality against a resource string, so a null cmActId gives true
		/// only if that resource string is also null.
		/// </summary>
		public bool IsTrial => this.cmActId == StringResources.ReadString(1);

		public string ProductName
		{
			get
			{
				return this.productName;
			}
			set
			{
				this.productName = value;
			}
		}

		public bool ReleaseDateOutOfMaintenancePeriod
		{
			get
			{
				return this.releaseDateOutOfMaintenancePeriod;
			}
			set
			{
				this.releaseDateOutOfMaintenancePeriod = value;
			}
		}

		public bool LicenseExpired
		{
			get
			{
				return this.licenseExpired;
			}
			set
			{
				this.licenseExpired = value;
			}
		}

		/// <summary>
		/// True when the license is expired or the release date is out of maintenance; otherwise
		/// true only when licenseQuantity is exactly 0. For example, not expired, in maintenance
		/// and a quantity of 3 gives false, while a negative quantity also gives false.
		/// </summary>
		public bool InvalidLicence
		{
			get
			{
				if (!this.LicenseExpired && !this.ReleaseDateOutOfMaintenancePeriod)
				{
					return this.licenseQuantity == 0;
				}
				return true;
			}
		}

		/// <summary>
		/// The resource format string gets serial as argument 0 and boxMask as argument 1.
		/// </summary>
		public string SerialNumber => string.Format(StringResources.ReadString(10), this.serial, this.boxMask);

		public bool IsNetwork
		{
			get
			{
				string source = this.ServerName;
				// ServerName must be non-null here, because Length is read directly; the length
				// threshold, substring bounds and fallback all come from BinaryResources.
				if (source.Length > BinaryResources.ReadInt32(4))
				{
					return source.Substring(BinaryResources.ReadInt32(8), BinaryResources.ReadInt32(12)) == StringResources.ReadString(25);
				}
				return BinaryResources.ReadInt32(16) != 0;
			}
		}

		/// <summary>
		/// Array size and slot positions come from BinaryResources. Serial, product name and
		/// container type are placed between resource separator strings, and string.Concat treats a
		/// null ProductName as empty.
		/// </summary>
		public override string ToString()
		{
			string containerType = this.isDongle ? StringResources.ReadString(43) : StringResources.ReadString(32);
			string[] obj = new string[BinaryResources.ReadInt32(20)];
			obj[BinaryResources.ReadInt32(24)] = this.Serial.ToString();
			obj[BinaryResources.ReadInt32(28)] = StringResources.ReadString(58);
			obj[BinaryResources.ReadInt32(32)] = this.ProductName;
			obj[BinaryResources.ReadInt32(36)] = StringResources.ReadString(61);
			obj[BinaryResources.ReadInt32(40)] = containerType;
			obj[BinaryResources.ReadInt32(44)] = StringResources.ReadString(66);
			return string.Concat(obj);
		}

		/// <summary>
		/// Caption returns the same text as ToString.
		/// </summary>
		public string Caption => this.ToString();

		/// <summary>
		/// A value of 0 makes InvalidLicence true even when nothing is expired.
		/// </summary>
		public int LicenseQuantity
		{
			get
			{
				return this.licenseQuantity;
			}
			set
			{
				this.licenseQuantity = value;
			}
		}

		public DateTime ActivationTime
		{
			get
			{
				return this.activationTime;
			}
			set
			{
				this.activationTime = value;
			}
		}

		public bool UsagePeriodActivated
		{
			get
			{
				return this.usagePeriodActivated;
			}
			set
			{
				this.usagePeriodActivated = value;
			}
		}

		public DateTime ExpirationTime
		{
			get
			{
				return this.expirationTime;
			}
			set
			{
				this.expirationTime = value;
			}
		}

		public string ExpirationDate
		{
			get
			{
				if (this.ExpirationTime == DateTime.MinValue)
				{
					return StringResources.ReadString(69);
				}
				// ToShortDateString formats with the current culture, so the text varies by
				// machine settings.
				return this.ExpirationTime.ToShortDateString();
			}
		}

		public DateTime EndOfSupportTime
		{
			get
			{
				return this.endOfSupportTime;
			}
			set
			{
				this.endOfSupportTime = value;
			}
		}

		public string EndOfSupportDate
		{
			get
			{
				if (this.EndOfSupportTime == DateTime.MinValue)
				{
					// Same placeholder resource as ExpirationDate uses for an unset date.
					return StringResources.ReadString(69);
				}
				return this.EndOfSupportTime.ToShortDateString();
			}
		}
	}
}
