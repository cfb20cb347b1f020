using System;
using System.IO;

namespace EvtaVel
{
	public partial class MemoryUsage
	{
		/// <summary>
		/// Shows the managed memory in use, the free physical memory and the counts handed in by
		/// SetDataCount (offers in the open folder, all offers, folders).
		/// </summary>
		private void ShowStatus()
		{
			lbTotal.Text = (GC.GetTotalMemory(false) / 1024).ToString("n0") + " KB";
			long free = FreePhysicalMemory();
			lbFree.Text = (free >= 0) ? (free / 1024).ToString("n0") + " KB" : "--";
			lbDSFolder.Text = dsFolder.ToString("n0");
			lbTotalDS.Text = totalDS.ToString("n0");
			lbTotalFolder.Text = totalFolder.ToString("n0");
		}

		/// <summary>
		/// Free physical memory in bytes, -1 when the system does not tell it.
		/// </summary>
		private static long FreePhysicalMemory()
		{
			try
			{
				if (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists("/proc/meminfo"))
				{
					foreach (string line in File.ReadAllLines("/proc/meminfo"))
					{
						if (line.StartsWith("MemAvailable:"))
						{
							string[] parts = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
							return Convert.ToInt64(parts[1]) * 1024;
						}
					}
					return -1;
				}
				using (System.Diagnostics.PerformanceCounter pc = new System.Diagnostics.PerformanceCounter("Memory", "Available Bytes"))
				{
					return (long)pc.NextValue();
				}
			}
			catch (Exception)
			{
				return -1;
			}
		}
	}
}
