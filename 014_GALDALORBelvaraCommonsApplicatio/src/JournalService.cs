/*
 * Keeps a journal of command text in memory and, while a journal is open, mirrors it to a file
 * with an auto-flushing writer. CreateJournal starts a new file, optionally seeded from a main
 * journal, Append adds commands, Remove deletes the latest occurrence and rewrites the file,
 * SyncContentToMainJournal copies the file to the main journal, and CloseJournal deletes the file.
 * Each change publishes a JournalChangedMessage, and BeginSuspend and EndSuspend calls nest
 * through a counter that blocks Append.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using GALDALOR.Commons.ModelCore;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class JournalService : IJournalService
	{
		public JournalService(IEventAggregator eventAggregator)
		{
			this.eventAggregator = eventAggregator;
			this.journalBuilder = new StringBuilder();

			Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetAssembly(this.GetType());
			this.version = AssemblyExtensions.GetBelvaraVersionString(assembly);
			this.productName = AssemblyExtensions.GetProductName(assembly);
		}

		/// <summary>
		/// Suspensions nest: two BeginSuspend calls need two EndSuspend calls before appending
		/// resumes.
		/// </summary>
		public bool IsSuspended => this.suspensionCounter > 0;

		public string Journal
		{
			get
			{
				lock (this.journalBuilder)
				{
					return this.journalBuilder.ToString();
				}
			}
		}

		public void Append(string command)
		{
			// While suspended, commands are dropped outright; Remove and Clear still work.
			if (IsSuspended)
				return;

			if (string.IsNullOrWhiteSpace(command))
			{
				return;
			}

			lock (this.journalBuilder)
			{
				this.journalBuilder.Append(command);

				// Each command ends up on its own line: "a" gets a newline added, "b\n" is stored
				// as is.
				if (!command.EndsWith("\n"))
					this.journalBuilder.AppendLine();
			}
			// The file write happens outside the lock and is skipped when no journal file is open.
			if (this.stream != null)
			{
				this.stream.Write(command);
				if (!command.EndsWith("\n"))
					this.stream.WriteLine();
			}

			this.PublishChangedMessage();
		}

		public void Remove(string command)
		{
			if (string.IsNullOrWhiteSpace(command))
				return;

			lock (this.journalBuilder)
			{
				string current = this.journalBuilder.ToString();
				// Ordinal LastIndexOf makes this remove the most recent occurrence of the command.
				int index = current.LastIndexOf(command, StringComparison.Ordinal);
				if (index >= 0)
				{
					// Also removes the newline Append added, unless the command carried its own or
					// the text is too short. With a two-character newline, in "x\r\ny\r\n"
					// removing "y" finds index 3, and 3 + 3 is not above length 6, so three
					// characters go.
					if (command.EndsWith("\n") || this.journalBuilder.Length < index + (command + Environment.NewLine).Length)
						this.journalBuilder.Remove(index, command.Length);
					else
						this.journalBuilder.Remove(index, (command + Environment.NewLine).Length);

					if (this.stream != null)
					{
						// The file is truncated and rewritten with the whole remaining journal,
						// since one entry cannot be cut out in place.
						this.stream.BaseStream.SetLength(0);
						this.stream.BaseStream.Position = 0;
						this.stream.Write(this.journalBuilder);
					}

					this.PublishChangedMessage();
				}
			}
		}

		public void BeginSuspend()
		{
			Interlocked.Add(ref this.suspensionCounter, 1);
		}

		public void Clear()
		{
			lock (this.journalBuilder)
			{
				this.journalBuilder.Clear();
			}
			// Only the in-memory text is cleared; an open journal file keeps its content.
			this.eventAggregator.Publish(new JournalChangedMessage());
		}

		public void CloseJournal()
		{
			// ReSharper disable once UseNullPropagation
			if (this.stream != null)
			{
				this.stream.Close();
				this.stream = null;
			}
			// If the file is already gone, the method returns before the stored paths are reset.
			if (!File.Exists(this.currentJournalPath))
				return;

			try
			{
				File.Delete(this.currentJournalPath);
			}
			catch (Exception exception)
			{
				// Unable to delete the journal, write to event log.
				EventLogFacade.WriteException(exception);
			}

			this.currentJournalPath = string.Empty;
			this.mainJournalPath = string.Empty;
		}

		public void CreateJournal(string fileName, string mainFileName = null)
		{
			// Closing first also deletes the previous journal file.
			this.CloseJournal();
			lock (this.journalBuilder)
			{
				this.journalBuilder.Clear();
			}
			this.PublishChangedMessage();
			this.stream = new StreamWriter(fileName) { AutoFlush = true };
			this.currentJournalPath = fileName;
			this.mainJournalPath = mainFileName;
			// The main journal's content is replayed first, so the new journal continues it before
			// the start stamp.
			if ((this.mainJournalPath != null) && File.Exists(this.mainJournalPath))
				this.Append(File.ReadAllText(this.mainJournalPath));
			this.Append($"// {this.productName} {this.version} started {DateTime.Now.ToString(@"yyyy-MM-dd HH:mm:ss")} {Environment.NewLine}");
		}

		public void EndSuspend()
		{
			Interlocked.Add(ref this.suspensionCounter, -1);
		}

		public void SyncContentToMainJournal()
		{
			// Needs a main journal path and an existing current journal file; otherwise nothing
			// happens.
			if (string.IsNullOrWhiteSpace(this.mainJournalPath) || !File.Exists(this.currentJournalPath))
				return;
			try
			{
				this.Append($"// {this.productName} {this.version} ended {DateTime.Now.ToString(@"yyyy-MM-dd HH:mm:ss")} {Environment.NewLine}");
				// The writer is closed so the file can be read whole; reopening without append
				// truncates it, and the content is written back to the file only, since memory
				// already holds it.
				this.stream.Close();
				string content = File.ReadAllText(this.currentJournalPath);
				File.WriteAllText(this.mainJournalPath, content);
				this.stream = new StreamWriter(this.currentJournalPath) { AutoFlush = true };
				this.stream.WriteLine(content);

				this.Append($"// {this.productName} {this.version} started {DateTime.Now.ToString(@"yyyy-MM-dd HH:mm:ss")} {Environment.NewLine}");
			}
			catch (Exception exception)
			{
				// Unable to write back to main journal, write to event log.
				EventLogFacade.WriteException(exception);
				// A closed StreamWriter reports a null BaseStream; in that case the file is
				// reopened for appending, or, if that fails, the writer is dropped so later
				// appends stay in memory only.
				if (this.stream != null && this.stream.BaseStream == null)
				{
					try
					{
						this.stream = new StreamWriter(this.currentJournalPath, true) { AutoFlush = true };
					}
					catch (Exception reopenException)
					{
						EventLogFacade.WriteException(reopenException);
						this.stream = null;
					}
				}
			}
		}

		void PublishChangedMessage()
		{
			this.eventAggregator.Publish<JournalChangedMessage>(new JournalChangedMessage());
		}

		private readonly string version;
		private readonly string productName;
		private readonly IEventAggregator eventAggregator;
		private readonly StringBuilder journalBuilder;
		private StreamWriter stream;
		private int suspensionCounter;
		private string currentJournalPath;
		private string mainJournalPath;
	}
}
