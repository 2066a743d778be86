using UnityEngine;
using TELREVIK.Core;
using TELREVIK.iOS.Native.CoreBluetooth;

/// <summary>
/// Example for the bindings: put it on a GameObject; on an iOS device it scans for Bluetooth LE
/// peripherals once Bluetooth is on and logs each one it finds.
/// </summary>
public class BluetoothScanner : MonoBehaviour
{
	CBCentralManager central;

	void Start()
	{
		if (!CoreXT.IsDevice)
		{
			Debug.Log("BluetoothScanner: Core Bluetooth needs an iOS device.");
			return;
		}
		central = new CBCentralManager();
		central.DidUpdateState += delegate(object sender, System.EventArgs e) {
			if (central.state == CBCentralManagerState.PoweredOn)
			{
				central.Scan(null, null);
			}
		};
		central.DidDiscover += delegate(object sender, CBCentralManager.DidDiscoverEventArgs e) {
			Debug.Log("BluetoothScanner: found " + e.peripheral.name + " (RSSI " + e.RSSI + ")");
		};
	}

	void OnDestroy()
	{
		if (central != null)
		{
			central.StopScan();
		}
	}
}
