/*
 * Prints the current process's virtual memory and working set, both current and peak, in GiB to
 * the console, with each line prefixed by a tag. GCCollectAndMeasureMemory first forces a full
 * garbage collection and finalizer pass.
 */
using System.Diagnostics;

namespace OcxViewerLight.Tools;

public class MemoryPrinter
{
    private static readonly double bytesToGB = Math.Pow(1024, 3);
	public static void GCCollectAndMeasureMemory(string tag)
	{
		GC.Collect();
		GC.WaitForPendingFinalizers();
		GC.Collect();
		PrintMemoryUsage(tag);
	}
	
	public static void PrintMemoryUsage(string tag)
	{
		var proc = Process.GetCurrentProcess();
		Console.WriteLine($"{tag}: peak VM: {proc.PeakVirtualMemorySize64 / bytesToGB}");
		Console.WriteLine($"{tag}: VM size: {proc.VirtualMemorySize64/ bytesToGB}");
		Console.WriteLine($"{tag}: peak WS: {proc.PeakWorkingSet64/ bytesToGB}");
		Console.WriteLine($"{tag}: WS size: {proc.WorkingSet64/ bytesToGB}");
	}
}
