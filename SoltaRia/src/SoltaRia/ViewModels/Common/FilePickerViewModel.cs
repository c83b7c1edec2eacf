/*
 * Holds at most one file for a form field and drives adding, removing and opening it.
 * EditDocCommand toggles the held file: if one is held it is cleared, otherwise a file is
 * requested from the upload service. A second constructor swaps that body for a caller-supplied
 * delegate. Setting File re-raises every display property derived from it and re-evaluates
 * OpenFileCommand, which writes the content through the file manager before opening it by name.
 */
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.Exceptions;
using SoltaRia.Services.Interfaces;
using System;
using System.IO;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using File = SoltaRia.Definitions.UploadedFileModel;

namespace SoltaRia.ViewModels.Common
{
	public class FilePickerViewModel : BaseViewModel
	{
		#region FIELDS

		private readonly IFileUploadService _fileUploadService;
		private readonly IFileManagerService _fileManagerService;
		private readonly IDebuggerService _debuggerService;

		private File _file;
		private string _buttonText;
		private bool _isViewable;
		private ICommand _openFileCommand;

		#endregion

		#region PROPERTIES

		public IDialogService DialogService { get; set; }

		public ICommand EditDocCommand { get; }

		public ICommand OpenFileCommand
		{
			get => _openFileCommand;
			set
			{
				_openFileCommand = value;
				OnPropertyChanged(nameof(OpenFileCommand));
			}
		}

		public ICommand SuccessfulAction { get; set; }

		public ICommand UnsuccessfulAction { get; set; }

		public string ButtonText
		{
			// A null backing value, whether never set or set to null, makes the getter return the
			// default label.
			get => _buttonText ?? "Добавить документ";
			set
			{
				_buttonText = value;
				OnPropertyChanged(nameof(ButtonText));
			}
		}

		#region FILE-BOUND PROPERTIES

		/// <summary>
		/// The derived properties have no backing fields of their own, so each is re-announced
		/// here. ChangeCanExecute is needed because OpenFileCommand's predicate reads File.
		/// </summary>
		public File File
		{
			get => _file;
			set
			{
				_file = value;
				OnPropertyChanged(nameof(File));
				OnPropertyChanged(nameof(HasDocChosen));
				OnPropertyChanged(nameof(DocName));
				OnPropertyChanged(nameof(DocNameWithoutExtension));
				OnPropertyChanged(nameof(DocExtSize));
				(OpenFileCommand as Command)?.ChangeCanExecute();
			}
		}

		public bool HasDocChosen
		{
			get => _file != null;
		}

		public string DocName
		{
			get => _file?.Filename;
		}

		public string DocNameWithoutExtension
		{
			get => System.IO.Path.GetFileNameWithoutExtension(DocName);
		}

		/// <summary>
		/// Example: Filename "report.pdf" with Size 2,621,440 yields "PDF 2.5 Мб". Trim removes the
		/// separating space when one part is empty, so a file with no extension gives "2.5 Мб".
		/// </summary>
		public string DocExtSize
		{
			get
			{
				if (File == null)
					return null;

				string ext = string.Empty,
					size = string.Empty;
				if (!string.IsNullOrEmpty(_file.Filename))
					ext = System.IO.Path.GetExtension(_file.Filename)?
						.Replace(".", string.Empty).ToUpperInvariant();
				if (_file.Size > 0)
					size = DisplayBytes(_file.Size);

				return $"{ext} {size}".Trim();
			}
		}

		#endregion

		#region STATE-BOUND PROPERTIES

		private bool _isEditable = true;
		public bool IsEditable
		{
			get => _isEditable;
			set
			{
				_isEditable = value;
				OnPropertyChanged(nameof(IsEditable));
			}
		}
		/// <summary>
		/// OpenFileCommand's predicate also depends on this flag, so its availability is
		/// re-evaluated on every change.
		/// </summary>
		public bool IsViewable
		{
			get => _isViewable;
			set
			{
				_isViewable = value;
				OnPropertyChanged(nameof(IsViewable));
				(OpenFileCommand as Command)?.ChangeCanExecute();
			}
		}

		private bool _isUploaded = true;
		public bool IsUploaded
		{
			get => _isUploaded;
			set => SetProperty(ref _isUploaded, value);
		}

		#endregion

		#region COLORS

		public Color OpenFileRippleEffectColor
		{
			get
			{
				if (!_isViewable)
					return Color.Default;

				return AppColor.RippleEffectBlack;
			}
		}

		#endregion

		#endregion

		#region CONSTRUCTORS

		public FilePickerViewModel(
			IFileUploadService fileUploadService,
			IFileManagerService fileManagerService,
			IDebuggerService debuggerService)
		{
			_fileUploadService = fileUploadService;
			_fileManagerService = fileManagerService;
			_debuggerService = debuggerService;

			// The command argument is used only in the CanExecute check. The body itself acts on
			// this instance's own file.
			EditDocCommand = new Command<FilePickerViewModel>(async fieldItemVm =>
			{
				if (!EditDocCommand.CanExecute(fieldItemVm))
					return;

				if (_file != null)
				{
					File = null;
					return;
				}

				try
				{
					// All four pick-source flags are combined. The third argument is 20 * 1024 *
					// 1024 = 20,971,520, the byte count of 20 MB.
					File = await _fileUploadService
						.UploadFile(
							FilePickType.Camera | FilePickType.Photo | FilePickType.Video | FilePickType.File,
							true, 20 * 1024 * 1024, Array.Empty<string>());

					// SuccessfulAction runs only when a file came back. A null result leaves the
					// field empty and fires neither action.
					if (_file != null)
						SuccessfulAction?.Execute(null);
				}
				catch (UploadFileException uEx)
				{
					_debuggerService?.Log(uEx);
					File = null;
					UnsuccessfulAction?.Execute(null);
				}
				catch (Exception ex)
				{
					_debuggerService?.Log(ex);
					File = null;
					UnsuccessfulAction?.Execute(null);
				}
			});

			// SaveFile writes the held bytes under the file's name before OpenFileAsync opens that
			// name. A failure in either step shows a snackbar, is logged and leaves File
			// unchanged.
			OpenFileCommand = new Command(
				async () =>
				{
					if (!OpenFileCommand.CanExecute(null))
						return;

					try
					{
						await _fileManagerService.SaveFile(File.Filename, File.FileContent, false);
						await _fileManagerService.OpenFileAsync(File.Filename);
					}
					catch (Exception ex)
					{
						DialogService?.ShowSnackbar("Ошибка при открытии файла");
						_debuggerService?.Log(ex);
						return;
					}
				},
				() => File != null && IsViewable);
		}

		/// <summary>
		/// Chains to the first constructor so the services and OpenFileCommand are set up, then
		/// replaces EditDocCommand. On failure the File of the view model passed as the argument is
		/// cleared, not necessarily this instance's.
		/// </summary>
		public FilePickerViewModel(
			IFileUploadService fileUploadService,
			IFileManagerService fileManagerService,
			IDebuggerService debuggerService,
			Func<FilePickerViewModel, System.Threading.Tasks.Task> editDocDelegate)
			: this(fileUploadService, fileManagerService, debuggerService)
		{

			EditDocCommand = new Command<FilePickerViewModel>(async fieldItemVm =>
			{
				if (!EditDocCommand.CanExecute(fieldItemVm))
					return;

				try
				{
					await editDocDelegate(fieldItemVm);
				}
				catch (UploadFileException uEx)
				{
					_debuggerService?.Log(uEx);
					fieldItemVm.File = null;
					UnsuccessfulAction?.Execute(null);
				}
				catch (Exception ex)
				{
					_debuggerService?.Log(ex);
					fieldItemVm.File = null;
					UnsuccessfulAction?.Execute(null);
				}
			});
		}

		#endregion

		#region METHODS

		#region FILE-BOUND METHODS

		/// <summary>
		/// Thresholds use binary multiples and InvariantCulture, so the decimal separator is always
		/// a dot. Examples: 500 gives "500 Б". 1536 gives "1.5 Кб". 204,800 gives d = 200, which is
		/// rounded to 0 decimals as "200 Кб". 3,221,225,472 gives "3 Гб".
		/// </summary>
		public static string DisplayBytes(long bytes)
		{
			if (bytes >= 1024 * 1024 * 1024)
				return Math.Round((double)bytes / 1024 / 1024 / 1024, 1)
					.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + "Гб";
			else if (bytes >= 1024 * 1024)
				return Math.Round((double)bytes / 1024 / 1024, 1)
					.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + "Мб";
			else if (bytes >= 1024)
			{
				double d = (double)bytes / 1024;
				return Math.Round(d, d < 100 ? 1 : 0)
					.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + "Кб";
			}
			else
				return $"{bytes} " + "Б";
		}

		#endregion

		#endregion
	}
}
