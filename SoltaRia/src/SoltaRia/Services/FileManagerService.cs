/*
 * Resolves file names to files in the platform's application download directory and saves, opens,
 * checks or deletes them there. GetFileInfoAsync is the shared entry point: each name-based method
 * calls it first, so each one goes through its storage-permission check and can fail with
 * AccessViolationException. The platform service supplies the directory and does the actual stream
 * opening and file launching.
 */
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions.Mobile;
using SoltaRia.DependencyServices.Interfaces;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoltaRia.Services
{
	public class FileManagerService : IFileManagerService
	{
		private readonly IPlatformFileManagerService _platformFileManagerService;
		private readonly IDialogService _dialogService;

		public FileManagerService(IPlatformFileManagerService platformFileManagerService, IDialogService dialogService)
		{
			_platformFileManagerService = platformFileManagerService;
			_dialogService = dialogService;
		}

		public async Task<bool> IsFileExist(string fileName)
		{
			var fileInfo = await GetFileInfoAsync(fileName);

			return fileInfo.Exists;
		}

		public async Task<Stream> OpenFileStreamAsync(string fileName)
		{
			var fileInfo = await GetFileInfoAsync(fileName);

			return _platformFileManagerService.OpenFileStream(fileInfo.FullName);
		}

		/// <summary>
		/// Empty input is rejected with ArgumentNullException. An existing file is left untouched
		/// unless overwriteIfExists is set, and its path is still returned, so callers cannot tell
		/// whether bytes were written.
		/// </summary>
		public async Task<string> SaveFile(string fileName, byte[] fileBytes, bool overwriteIfExists = false)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				throw new ArgumentNullException("File name is null or empty string");
			}

			if (fileBytes == null || fileBytes.Length == 0)
			{
				throw new ArgumentNullException("File bytes is null or empty array");
			}

			var fileInfo = await GetFileInfoAsync(fileName);

			if (overwriteIfExists || !fileInfo.Exists)
			{
				await File.WriteAllBytesAsync(fileInfo.FullName, fileBytes);
			}

			return fileInfo.FullName;
		}

		/// <summary>
		/// Every failure, including a refused permission in GetFileInfoAsync, becomes a snackbar
		/// and a false result instead of an exception.
		/// </summary>
		public async Task<bool> OpenFileAsync(string fileName)
		{
			try
			{
				var fileInfo = await GetFileInfoAsync(fileName);

				return await _platformFileManagerService.OpenFile(fileName, fileInfo.FullName);
			}
			catch (Exception ex)
			{
				var message = ex.Message;

				// When the platform's message contains this phrase, a hint to install a suitable
				// application is appended before it is shown.
				if (ex.Message.Contains(@"с расширением"))
				{
					message += @". Необходимо установить приложение, поддерживающее данный формат";
				}
				_dialogService.ShowSnackbar(message);

				return false;
			}
		}

		/// <summary>
		/// Получить информацию о файле в папке загрузок приложения, если он там есть
		/// </summary>
		/// <param name="fileName">Имя файла</param>
		/// <returns>Информация о файле</returns>
		public async Task<FileSystemInfo> GetFileInfoAsync(string fileName)
		{
			// A refused permission is ignored only on Android 13.0 or later. If the version string
			// has no dot, the text of DeviceInfo.Version with ".0" appended is parsed instead.
			// Text that cannot be parsed gives no exemption, so a snackbar is shown and
			// AccessViolationException is thrown.
			var permissionResult = await CrossPermissionsExtension.CheckAndRequestPermissionIfNeeded(Permission.Storage);

			// для андройд 13+ запись в папку загруз данного приложения доступна без запроса пермишнов
			if (permissionResult != Plugin.Permissions.Abstractions.PermissionStatus.Granted
			    && !(Device.RuntimePlatform == Device.Android
			         && Version.TryParse(DeviceInfo.VersionString.Contains('.') ? DeviceInfo.VersionString : $"{DeviceInfo.Version}.0", out var version)
			         && version >= new Version(13, 0)))
			{
                _dialogService.ShowSnackbar("Проверьте настройки разрешения для приложения для сохранения файлов");

				throw new AccessViolationException();
			}

			// Only builds the path; Exists reflects the file at the moment this object is created.
			return new FileInfo(Path.Combine(_platformFileManagerService.ApplicationDownloadDirectory, fileName));
		}

		/// <summary>
		/// Удалить файл по пути к файлу
		/// </summary>
		/// <param name="filePath">Путь к файлу</param>
		/// <returns></returns>
		public bool DeleteFile(string filePath)
		{
			// Returns true whenever File.Delete does not throw; failures surface as exceptions.
			File.Delete(filePath);

			return true;
		}

		/// <summary>
		/// Очистить папку временных файлов согласно некоторой логики
		/// </summary>
		/// <returns></returns>
		public bool DeleteTemporaryFiles()
		{
			// Only names containing "temp_approval_" are deleted. An exception from one deletion
			// stops the loop and leaves the remaining files.
			var files = new DirectoryInfo(_platformFileManagerService.ApplicationDownloadDirectory).GetFiles() ?.ToList() ?? new List<FileInfo>();

			foreach (var file in files?.Where(x => x.Name.Contains("temp_approval_")) ?? new List<FileInfo>())
			{
				DeleteFile(file.FullName);
			}

			return true;
		}
	}
}
