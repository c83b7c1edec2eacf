/*
 * Wraps the inherited file-picking behaviour as a help-desk chat action item whose type is always
 * File.
 */
using DataModel.Enums.Common;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;

namespace SoltaRia.ViewModels.Services.HelpDeskChatBot.HelpDeskChatMessageItems
{
    public class HdFileActionItemViewModel : FilePickerViewModel, IHdActionItem
    {
        /// <summary>
        /// Adds no setup of its own and hands all three services unchanged to the base picker.
        /// </summary>
        public HdFileActionItemViewModel(IFileUploadService fileUploadService, IFileManagerService fileManagerService, IDebuggerService debuggerService)
            : base(fileUploadService, fileManagerService, debuggerService)
        {
        }

        /// <summary>
        /// Every instance reports File.
        /// </summary>
        public ChatMessageItemType Type => ChatMessageItemType.File;
    }
}
