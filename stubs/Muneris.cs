// Stand-in for the Muneris SDK, an ad and promotion service: only the members that the scripts use.
using System;

namespace Muneris
{
	public class Muneris
	{
		public static Muneris Instance = new Muneris();
		DeviceId deviceId = new DeviceId();

		public DeviceId getDeviceId()
		{
			return deviceId;
		}
	}

	public class DeviceId
	{
		public string InstallId = Guid.NewGuid().ToString();
	}
}

public class MunerisEventHandler
{
	public static bool isPromotion;
}
