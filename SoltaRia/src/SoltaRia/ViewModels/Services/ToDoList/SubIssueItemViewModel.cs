/*
 * Represents an editable sub-issue. It hides base members to expose the extended item, a required
 * title and a strikethrough for inactive items. Equality and hashing compare title, active state
 * and collection number, so collection views match items by content. Toggling IsIssueActive stamps
 * or clears ClosedAt and refreshes the decoration.
 */
using SoltaRia.Definitions.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using DataModel.Responses.ToDoList;

namespace SoltaRia.ViewModels.Services.ToDoList
{
    public class SubIssueItemViewModel : IssueItemViewModel, IEquatable<SubIssueItemViewModel>
    {
        public ICommand RemoveCommand { get; set; }
        /// <summary>
        /// Hides the base member, defaulting to true.
        /// </summary>
        public new bool CanChangeSubIssue { get; set; } = true;

        public SubIssueItemViewModel(ExtendedIssueItem item) : base(item)
        {
            Item = item;
        }

        /// <summary>
        /// Hides the base Item and is assigned the same object after the base constructor runs.
        /// </summary>
        public new ExtendedIssueItem Item { get; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Поле \"Название подзадачи\" должно быть заполнено")]
        public new string Title => Item?.Title;

        public new TextDecorations TitleTextDecorations => IsIssueActive ? TextDecorations.None : TextDecorations.Strikethrough;

        #region Also important implementation of Equals method for correct CollectionView work

        /// <summary>
        /// A null other makes IsIssueActive compare against null, which gives false.
        /// </summary>
        public bool Equals(SubIssueItemViewModel other)
        {
            return Item?.Title == other?.Item?.Title &&
                   IsIssueActive == other?.IsIssueActive &&
                   Item?.CollectionNumber == other?.Item?.CollectionNumber;
        }

        public override bool Equals(object obj)
        {
            var objAsModel = obj as SubIssueItemViewModel;

            if (objAsModel == null)
                return false;
            else
                return Equals(objAsModel);
        }

        /// <summary>
        /// Built from the same three fields as Equals, so equal items hash alike.
        /// </summary>
        public override int GetHashCode() 
            => $"{Item?.Title}{IsIssueActive}{Item?.CollectionNumber}".GetHashCode();

        #endregion

        #region Methods

        public override void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(IsIssueActive))
            {
                // Deactivating records the current UTC time, and reactivating clears it back to
                // null.
                Item.ClosedAt = IsIssueActive ? null : new DateTime?(DateTime.UtcNow);
                // This nested call passes a different name, so the branch does not run again.
                OnPropertyChanged(nameof(TitleTextDecorations));
            }
        }

        #endregion
    }
}
