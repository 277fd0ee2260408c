/*
 * Base file reader that caches three tables produced by one abstract Read(bool, int?) that
 * subclasses supply: the full data, the header, and a sample. Each public read returns its cached
 * table or fills it on the first call. Every option setter clears all three caches, but only when
 * the new value differs from the old one. A FileSystemWatcher on the file's directory also clears
 * them after writes, so the next call reads the file again.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace WELMEVEX.CompanyInfo.Common.Shared.FileReader
{
	public abstract class FileReaderBase : IFileReader
	{
		private bool _isFirstRowContainColummNames;
		private int _startingRow;
		private int _rowCountByItem;
		private string _filePath;
		protected DataTable cachedDataTable;
		protected DataTable cachedDataHeader;
		private string _currentSheet;
		private FileSystemWatcher _fileWatcher;
		private DataTable _sampleTable;
		private int _sampleRowCount;
			private string _dateFormat;
		private IEnumerable<string> _sheetNames;

		public FileReaderBase()
		{
			// Nine sample rows are read beyond RowCountByItem unless changed.
			SampleRowCount = 9;

			// Only last-write changes raise events; the path is set and events are enabled once
			// FilePath is assigned.
			_fileWatcher = new FileSystemWatcher();
			_fileWatcher.NotifyFilter = NotifyFilters.LastWrite;
			_fileWatcher.Changed += ResetFileCache;
		}

		/// <summary>
		/// The watcher covers the whole directory, so a write to any file there empties the caches.
		/// </summary>
		private void ResetFileCache(object sender, FileSystemEventArgs e)
		{
			ResetCache();
		}

		public DataTable ReadSample()
		{
			// With RowCountByItem 0 and the default sample size, reading stops at 0 + 9 = 9 lines.
			return _sampleTable ?? (_sampleTable = Read(false, RowCountByItem + SampleRowCount));
		}

		
		public DataTable ReadHeader()
		{
			return cachedDataHeader ?? (cachedDataHeader = Read(true));
		}

		public DataTable Read()
		{
			return cachedDataTable ?? (cachedDataTable = Read(false));
		}

		protected abstract DataTable Read(bool readHeaderOnly, int? stopAtLine = null);

		protected void ResetCache()
		{
			cachedDataHeader = null;
			cachedDataTable = null;
			_sampleTable = null;
		}

		public bool IsFirstRowContainColummNames
		{
			get => _isFirstRowContainColummNames;
			set
			{
				if (_isFirstRowContainColummNames != value)
				{
					_isFirstRowContainColummNames = value;
					ResetCache();
				}
			}
		}

		public int StartingRow
		{
			get => _startingRow;
			set
			{
				if (_startingRow != value)
				{
					_startingRow = value;
					ResetCache();
				}
			}
		}

		public int RowCountByItem
		{
			get => _rowCountByItem;
			set
			{
				if (_rowCountByItem != value)
				{
					_rowCountByItem = value;
					ResetCache();
				}
			}
		}

		public string FilePath
		{
			get => _filePath;
			set
			{
				if (_filePath != value)
				{
					_filePath = value;
					// If the value fails HasValue, the watcher keeps whatever state it had before.
					if (value.HasValue())
					{
						var fileInfo = new FileInfo(_filePath);
						if (fileInfo.Exists && fileInfo.Directory != null)
						{
							_fileWatcher.Path = fileInfo.Directory.FullName;
							_fileWatcher.EnableRaisingEvents = true;
						}
						else
						{
							// A path to a missing file turns change notifications off.
							_fileWatcher.EnableRaisingEvents = false;
						}
					}

					ResetCache();
				}
			}
		}

		public string CurrentSheet
		{
			get => _currentSheet;
			set
			{
				if (_currentSheet != value)
				{
					_currentSheet = value;
					ResetCache();
				}
			}
		}

		public int SampleRowCount
		{
			get => _sampleRowCount;
			set
			{
				if (_sampleRowCount != value)
				{
					_sampleRowCount = value;
					ResetCache();
				}
			}
		}

		public string DateFormat
		{
			get => _dateFormat;
			set
			{
				if (_dateFormat != value)
				{
					_dateFormat = value;
					ResetCache();
				}
			}
		}


		public IEnumerable<FileColumnInfo> GetColumnInfo()
		{
			var sample = ReadSample();
			// Column info is taken from the sample, so only its first rows shape the result.
			return sample.GetColumnInfo();
		}

		public IEnumerable<string> SheetNames
		{
			get => _sheetNames;
			protected set => _sheetNames = value;
		}

		/// <summary>
		/// Unhooks the handler before disposing so the watcher no longer resets this reader.
		/// </summary>
		public virtual void Dispose()
		{
			_fileWatcher.Changed -= ResetFileCache;
			_fileWatcher.Dispose();
			_fileWatcher = null;
		}
	}
}
