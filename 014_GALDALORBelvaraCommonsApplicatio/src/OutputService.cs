/*
 * Captures everything written to Trace and to Console into an in-memory buffer and publishes an
 * OutputChangedMessage after each change. The constructor adds a trace listener and replaces
 * Console.Out, so each instance hooks global output. The buffer is trimmed before each append, and
 * lines starting with a set prefix are never stored.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class OutputService : IOutputService
	{
		private readonly IEventAggregator eventAggregator;
		private StringBuilder outputBuilder;

		public OutputService(IEventAggregator eventAggregator)
		{
			this.eventAggregator = eventAggregator;
			this.outputBuilder = new StringBuilder();

			// Trace.Listeners is process-wide, so every OutputService created adds one more
			// listener.
			LocalTraceListener dummy = new LocalTraceListener(this);
			Trace.Listeners.Add(dummy);

			// Console text is encoded by the StreamWriter, which defaults to UTF-8, and decoded
			// again as UTF-8 in LocalStream. AutoFlush sends each write on at once.
			Console.SetOut(new StreamWriter(new LocalStream(this))
			{
				AutoFlush = true
			});

			this.ActivateOutputView = true;
		}

		/// <summary>
		/// Read only by PublishChangedMessage, which copies it into every message.
		/// </summary>
		public bool ActivateOutputView { private get; set; }

		public string Output
		{
			get
			{
				lock (this.outputBuilder)
				{
					return this.outputBuilder.ToString();
				}
			}
		}

		public void Clear()
		{
			lock (this.outputBuilder)
			{
				this.outputBuilder.Clear();
			}
			this.PublishChangedMessage(OutputChangeType.Cleared);
		}

		private void AppendOutput(string message)
		{
			// Hidden messages change nothing and publish nothing.
			if (this.HideMessage(message))
				return;

			this.TruncateOutput();
			lock (this.outputBuilder)
			{
				this.outputBuilder.Append(message);
			}
			this.PublishChangedMessage(OutputChangeType.Added);
		}

		private void AppendOutputLine(string message)
		{
			if (this.HideMessage(message))
				return;

			this.TruncateOutput();
			lock (this.outputBuilder)
			{
				this.outputBuilder.AppendLine(message);
			}
			this.PublishChangedMessage(OutputChangeType.Added);
		}

		private bool HideMessage(string message)
		{
			// TaskExecution outputs its messages down here. Hiding.
			if (message.StartsWith(@"OBBEBEX.One.TaskExecution:"))
				return true;

			return false;
		}

		private void PublishChangedMessage(OutputChangeType type)
		{
			this.eventAggregator.Publish<OutputChangedMessage>(new OutputChangedMessage(type, this.ActivateOutputView));
		}

		private void TruncateOutput()
		{
			lock (this.outputBuilder)
			{
				// Over 100000 characters, the oldest 50000 are dropped: 100001 becomes 50001. The
				// check runs before the append, so one large message can push the length past the
				// limit. Remove returns the same builder, so the lock object does not change.
				if (this.outputBuilder.Length > 100000)
					this.outputBuilder = this.outputBuilder.Remove(0, 50000);
			}
		}

		/// <summary>
		/// A write-only stream that turns each byte write from Console into output text; reading,
		/// seeking and lengths are unsupported.
		/// </summary>
		private class LocalStream : Stream
		{
			private readonly OutputService outputService;

			public LocalStream(OutputService outputService)
			{
				this.outputService = outputService;
			}

			public override bool CanRead => false;
			public override bool CanSeek => false;
			public override bool CanWrite => true;
			public override long Length => throw new NotSupportedException();
			public override long Position
			{
				get => throw new NotSupportedException();
				set => throw new NotSupportedException();
			}

			public override void Flush()
			{
			}

			public override int Read(byte[] buffer, int offset, int count)
			{
				throw new NotSupportedException();
			}

			public override long Seek(long offset, SeekOrigin origin)
			{
				throw new NotSupportedException();
			}

			public override void SetLength(long value)
			{
				throw new NotSupportedException();
			}

			public override void Write(byte[] buffer, int offset, int count)
			{
				// Each buffer is decoded on its own, assuming a write does not split a UTF-8
				// character.
				string message = Encoding.UTF8.GetString(buffer, offset, count);
				this.outputService.AppendOutput(message);
			}
		}

		/// <summary>
		/// Sends Trace writes into the buffer, keeping the difference between Write and WriteLine.
		/// </summary>
		private class LocalTraceListener : TraceListener
		{
			private readonly OutputService outputService;

			public LocalTraceListener(OutputService outputService)
			{
				this.outputService = outputService;
			}

			public override void Write(string message)
			{
				this.outputService.AppendOutput(message);
			}

			public override void WriteLine(string message)
			{
				this.outputService.AppendOutputLine(message);
			}
		}
	}
}
