/*
 * Builds a NewRequestTemplateModel from help-desk template details and the current user. Each
 * template field is wrapped in a view model, and the builder wires the rules that let one field's
 * value drive another field's choices or visibility. Callers chain the setters and then call
 * Build, which runs its steps in a fixed order. The handlers it attaches keep working on the
 * returned model: value rules refill a child's possible values, and visibility rules compute a new
 * field list in the background and apply it on the main thread. A one-slot semaphore allows only
 * one visibility update at a time.
 */
using DynamicExpresso;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using TalvoNex.Core.Services.Interfaces;
using TalvoNex.Extensions;
using SoltaRia.Definitions.Extensions;
using SoltaRia.ViewModels.Services.NewRequest;
using Xamarin.Forms.Internals;

namespace SoltaRia.Definitions.Models
{
    public class HdNewRequestTemplateBuilder
    {
        /// <summary>
        /// Build fills and returns this same object rather than creating a new one.
        /// </summary>
        private readonly NewRequestTemplateModel _instance;

        private readonly IXamarinEssentialsWrapper _xamarinEssentialsWrapper;

        /// <summary>
        /// Called once per field while wrapping, and again for each ruled child whose possible
        /// values are recomputed, so its command reflects the new choices. If it was never set,
        /// TapCommand stays null.
        /// </summary>
        private Func<FieldItemViewModel, ICommand> _tapCommandBuilderAction;

        /// <summary>
        /// Shared by every field, and may be null because its setter does no null check.
        /// </summary>
        private ICommand _openUrlCommand;

        /// <summary>
        /// Every wrapped template field in template order, including fields that are not displayed.
        /// The visibility handlers search this list to find children to show or hide.
        /// </summary>
        private IEnumerable<FieldItemViewModel> _allFieldsCollection = new List<FieldItemViewModel>();

        /// <summary>
        /// Distinct parent fields named by a value Rule, each subscribed once in
        /// CollectParentRules.
        /// </summary>
        private readonly List<FieldItemViewModel> _parentRulesCollection = new List<FieldItemViewModel>();

        /// <summary>
        /// Distinct parent fields named by a visibility rule, each subscribed once in
        /// CollectParentVisibilityRules.
        /// </summary>
        private readonly List<FieldItemViewModel> _parentRulesVisibilityCollection = new List<FieldItemViewModel>();

        /// <summary>
        /// The background task takes the slot, and the main-thread callback releases it only after
        /// the new list has been applied, so overlapping parent changes cannot interleave edits.
        /// </summary>
        private readonly SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);

        public HdNewRequestTemplateBuilder(IXamarinEssentialsWrapper xamarinEssentialsWrapper)
        {
            _xamarinEssentialsWrapper = xamarinEssentialsWrapper;
            _instance = new NewRequestTemplateModel();
        }

        public HdNewRequestTemplateBuilder SetTemplateDetails(DataModel.HelpDesk.Value templateDetails)
        {
            _instance.TemplateDetails = templateDetails ?? throw new ArgumentNullException(nameof(templateDetails));

            return this;
        }

        public HdNewRequestTemplateBuilder SetCurrentUser(DataModel.Directory2.UserModel currentUser)
        {
            _instance.CurrentUser = currentUser ?? throw new ArgumentNullException(nameof(currentUser));

            return this;
        }

        public HdNewRequestTemplateBuilder SetTapCommandBuilderAction(Func<FieldItemViewModel, ICommand> tapCommandBuilderAction)
        {
            _tapCommandBuilderAction = tapCommandBuilderAction ?? throw new ArgumentNullException(nameof(tapCommandBuilderAction));

            return this;
        }

        public HdNewRequestTemplateBuilder SetOpenUrlCommand(ICommand openUrlCommand)
        {
            _openUrlCommand = openUrlCommand;

            return this;
        }

        public NewRequestTemplateModel Build()
        {
            // The steps depend on each other's results. FieldsCollection is built from
            // _allFieldsCollection, and the rule steps scan FieldsCollection before FinilizeBuild
            // removes ruled and hidden fields. Because of this order, parents that later get
            // removed still receive handlers.
            BuildAllFieldsCollection();

            BuildFieldsCollection();

            CollectParentRules();

            CollectParentVisibilityRules();

            FinilizeBuild();

            return _instance;
        }

        private void BuildAllFieldsCollection()
        {
            // A null TemplateDetails or TemplateFields gives an empty list. Multiselect fields get
            // the subclass because IsFieldMustBeVisible reads its IsAnyChecked.
            _allFieldsCollection = _instance.TemplateDetails?.TemplateFields?
                .Select(templateField =>
                {
                    FieldItemViewModel fieldItemViewModel = templateField.GetFieldType() == Enums.NewRequestFieldType.Multiselect ? 
                        new MultiselectFieldItemViewModel(templateField) :
                        new FieldItemViewModel(templateField);

                    // The handlers compare FieldValue with this placeholder so that a placeholder
                    // value is treated like no value.
                    fieldItemViewModel.EmptyFieldPlaceholder = _instance.EmptyFieldPlaceholder;
                    fieldItemViewModel.TapCommand = _tapCommandBuilderAction?.Invoke(fieldItemViewModel);
                    fieldItemViewModel.OpenUrlCommand = _openUrlCommand;

                    return fieldItemViewModel;
                })
                .ToList() ?? new List<FieldItemViewModel>();

            // A separate list holding the same view model objects. IsFieldMustBeVisible looks
            // parents up here, so it sees their current values even when they are not displayed.
            _instance.AllFieldsCollection = _allFieldsCollection.ToList();
        }

        private void BuildFieldsCollection()
        {
            // A synthetic first field with an empty Guid and a fixed name. Its value is the
            // current user as "Name, Login", for example "Ann, ann1", or null when no user was
            // set.
            _instance.FieldsCollection
                .Add(new FieldItemViewModel(new DataModel.HelpDesk.TemplateField()
                {
                    Field = new DataModel.HelpDesk.Field
                    {
                        Name = "Инициатор инцидента",
                        Type = new DataModel.HelpDesk.Type()
                        {
                            IsHidden = true
                        },
                        Guid = Guid.Empty.ToString()
                    }
                })
                {
                    FieldValue = _instance.CurrentUser != null ? $"{_instance.CurrentUser?.Name}, {_instance.CurrentUser?.Login}" : null
                });

            // Sorted by Order. Null orders sort first, and because the sort is stable, equal
            // orders keep their template order.
            _instance.FieldsCollection.AddRange(_allFieldsCollection.OrderBy(field => field.Field?.Order).ToList());
        }

        private void CollectParentRules()
        {
            // A Rule links a child to the field whose Guid equals ParentFieldId. Unmatched rules
            // are skipped, and a parent with several children is added once.
            _instance.FieldsCollection?
                .Where(x => x.Field?.Rule != null)
                .ForEach(ruledFieldItemVm =>
                {
                    var parentFieldItemVm = _instance.FieldsCollection
                        .FirstOrDefault(x => x.Field?.Field?.Guid == ruledFieldItemVm.Field.Rule.ParentFieldId);

                    if (parentFieldItemVm is not null && !_parentRulesCollection.Contains(parentFieldItemVm))
                    {
                        _parentRulesCollection.Add(parentFieldItemVm);
                    }
                });

            _parentRulesCollection.ForEach(parentRuleItemVm =>
            {
                parentRuleItemVm.PropertyChanged += async (sender, e) =>
                {
                    // Reacts only to a non-empty, non-placeholder value, so clearing a parent
                    // leaves its children's choices unchanged.
                    if (e.PropertyName == nameof(parentRuleItemVm.FieldValue) &&
                        !string.IsNullOrEmpty(parentRuleItemVm.FieldValue) &&
                        parentRuleItemVm.FieldValue != parentRuleItemVm.EmptyFieldPlaceholder)
                    {
                        await Task.Run(() =>
                        {
                            // Searches every field, not only the displayed ones, so hidden
                            // children are also refilled.
                            _allFieldsCollection?
                                .Where(fieldItemVm => fieldItemVm.Field?.Rule?.ParentFieldId == parentRuleItemVm.Field.Field?.Guid)
                                .ForEach(ruledFieldItemVm =>
                                {
                                    // The rule item whose ParentValue equals the parent's new
                                    // value supplies the choices. If there is no such item or it
                                    // has no value, the child's Example list is used instead.
                                    var itemParentMustBe = ruledFieldItemVm.Field.Rule.Items?.Item?.FirstOrDefault(x => x.ParentValue == parentRuleItemVm.FieldValue);

                                    ruledFieldItemVm.PossibleValuesCollection =
                                               itemParentMustBe?.FieldValue?.GetCollectionFromValue()?.ToList() ??
                                               ruledFieldItemVm.Field?.Field?.Example?.GetCollectionFromExample()?.ToList();

                                    // A single choice is selected automatically, with index 0 and
                                    // that value. With zero or several choices, the selection and
                                    // value are cleared, for example when the parent switches to a
                                    // value that offers three options.
                                    if (ruledFieldItemVm.PossibleValuesCollection?.Count() == 1)
                                    {
                                        ruledFieldItemVm.SelectedPossibleValueIndex = 0;
                                        ruledFieldItemVm.FieldValue = ruledFieldItemVm.PossibleValuesCollection.FirstOrDefault();
                                    }
                                    else
                                    {
                                        ruledFieldItemVm.SelectedPossibleValueIndex = -1;
                                        ruledFieldItemVm.FieldValue = null;
                                    }

                                    // Rebuilt because the command may depend on the new possible
                                    // values.
                                    ruledFieldItemVm.TapCommand = _tapCommandBuilderAction?.Invoke(ruledFieldItemVm);
                                });
                        });
                    }
                };
            });
        }

        private void CollectParentVisibilityRules()
        {
            // Each rule item names a parent through GetFieldGuidFromRuleVisibleItem. Items with no
            // matching displayed field are ignored, and each parent is collected once.
            _instance.FieldsCollection?
               .Where(x => x.Field?.RuleVisibleObject != null)?
               .ForEach(ruledFieldItemVm =>
               {
                   var parentsItemVms = new List<FieldItemViewModel>();
                   foreach (var ruleVisibleItem in ruledFieldItemVm.Field.RuleVisibleObject.Items?.Item ?? new List<DataModel.HelpDesk.RuleVisibleItem>())
                   {
                       var parentFieldItemVm = _instance.FieldsCollection?
                           .FirstOrDefault(x => x.Field?.Field?.Guid == ruleVisibleItem.GetFieldGuidFromRuleVisibleItem());

                       if (parentFieldItemVm is not null)
                       {
                           parentsItemVms.Add(parentFieldItemVm);
                       }
                   }

                   foreach (var parentsItemVm in parentsItemVms)
                   {
                       if (!_parentRulesVisibilityCollection.Contains(parentsItemVm))
                       {
                           _parentRulesVisibilityCollection.Add(parentsItemVm);
                       }
                   }
               });

            _parentRulesVisibilityCollection.ForEach(parentRuleItemVm =>
            {
                parentRuleItemVm.PropertyChanged += async (sender, e) =>
                {
                    // Unlike value rules, an empty or null value passes this check, so clearing a
                    // visible parent can hide its children.
                    if (e.PropertyName == nameof(parentRuleItemVm.FieldValue) &&
                        parentRuleItemVm.IsVisible &&
                        parentRuleItemVm.FieldValue != parentRuleItemVm.EmptyFieldPlaceholder)
                    {
                        await Task.Run(async () =>
                        {
                            await _semaphoreSlim.WaitAsync();

                            // Both passes edit this copy, not the bound collection. The
                            // main-thread callback then compares the copy with the live list and
                            // applies the difference.
                            List<FieldItemViewModel> futureCollectionOfFields = _instance.FieldsCollection?.ToList();

                            // Hides each child whose rule now fails and clears its value. It then
                            // recurses, because the cleared value may make that child's own
                            // children fail too.
                            void SetFieldInvisible(FieldItemViewModel parentRuleItemVm)
                            {
                                foreach (var ruledFieldItemVm in _allFieldsCollection
                                .Where(fieldItemVm => fieldItemVm.Field?.RuleVisibleObject?.Items?.Item?.FirstOrDefault(x => x.GetFieldGuidFromRuleVisibleItem() == parentRuleItemVm.Field.Field?.Guid) != null)
                                .ToList())
                                {
                                    var isFieldMustBeVisible = IsFieldMustBeVisible(ruledFieldItemVm);

                                    if (!isFieldMustBeVisible)
                                    {
                                        ruledFieldItemVm.IsVisible = isFieldMustBeVisible;
                                        ruledFieldItemVm.FieldValue = null;
                                        SetFieldInvisible(ruledFieldItemVm);
                                    }

                                    var alreadyHasValueHidden = futureCollectionOfFields?.FirstOrDefault(x => x.Field?.Field?.Guid == ruledFieldItemVm.Field.Field?.Guid);

                                    if (!isFieldMustBeVisible && alreadyHasValueHidden is not null)
                                    {
                                        futureCollectionOfFields.Remove(ruledFieldItemVm);
                                    }
                                }
                            }
                            // The hide pass runs first so that the show pass evaluates rules
                            // against values already cleared.
                            SetFieldInvisible(parentRuleItemVm);

                            // Recurses into each child whose rule passes, then inserts that child
                            // if the future list lacks a field with its Guid.
                            void SetFieldVisible(FieldItemViewModel parentRuleItemVm)
                            {
                                foreach (var ruledFieldItemVm in _allFieldsCollection
                                .Where(fieldItemVm => fieldItemVm.Field?.RuleVisibleObject?.Items?.Item?.FirstOrDefault(x => x.GetFieldGuidFromRuleVisibleItem() == parentRuleItemVm.Field.Field?.Guid) != null)
                                .ToList())
                                {
                                    var isFieldMustBeVisible = IsFieldMustBeVisible(ruledFieldItemVm);

                                    if (isFieldMustBeVisible)
                                    {
                                        SetFieldVisible(ruledFieldItemVm);
                                    }

                                    var visibleField = futureCollectionOfFields?.FirstOrDefault(x => x.Field?.Field?.Guid == ruledFieldItemVm.Field.Field?.Guid);

                                    if (isFieldMustBeVisible && visibleField is null)
                                    {
                                        ruledFieldItemVm.IsVisible = isFieldMustBeVisible;

                                        // Picks the candidate whose Order is nearest to the
                                        // child's, skipping fields with a null Order, and a tie
                                        // keeps the later candidate. Example: the child has Order
                                        // 5 and candidates have 2, 4 and 6. The distances are 3, 1
                                        // and 1, so 4 beats 2, then 6 wins the tie against 4.
                                        var currIndex = futureCollectionOfFields?
                                            .Where(fieldItemVm => fieldItemVm.Field?.Order != null)
                                            .Aggregate((x, y) => 
                                            {
                                                return Math.Abs((x.Field?.Order ?? 0) - (ruledFieldItemVm.Field.Order ?? 0)) < 
                                                    Math.Abs((y.Field.Order ?? 0) - (ruledFieldItemVm.Field.Order ?? 0)) ? x : y;
                                            });

                                        // If the nearest field's Order is smaller, the child goes
                                        // right after it, otherwise right before it. In the
                                        // example above, 6 is not less than 5, so the child is
                                        // inserted at the index of 6.
                                        futureCollectionOfFields?.Insert(currIndex?.Field?.Order < ruledFieldItemVm.Field?.Order
                                            ? futureCollectionOfFields.IndexOf(currIndex) + 1
                                            : futureCollectionOfFields?.IndexOf(currIndex) ?? 0, ruledFieldItemVm);
                                    }
                                }
                            }
                            SetFieldVisible(parentRuleItemVm);

                            _xamarinEssentialsWrapper.BeginInvokeOnMainThread(() =>
                            {
                                // The loop runs over a copy so it never enumerates the collection
                                // it is removing from.
                                var currentFieldsCollection = _instance.FieldsCollection?.ToList() ?? new();

                                foreach (var currentField in currentFieldsCollection)
                                {
                                    if (!(futureCollectionOfFields?.Contains(currentField) ?? false))
                                    {
                                        // A field that leaves the list is reset to hidden, with no
                                        // selection and no value, so a stale value does not
                                        // survive its disappearance.
                                        currentField.IsVisible = false;
                                        currentField.SelectedPossibleValueIndex = -1;
                                        currentField.FieldValue = null;
                                        _instance.FieldsCollection.Remove(currentField);
                                    }
                                }

                                foreach (var futureField in futureCollectionOfFields ?? new())
                                {
                                    if (!(_instance.FieldsCollection?.Contains(futureField) ?? false))
                                    {
                                        futureField.IsVisible = true;
                                        // Inserted at the index it has in the future list.
                                        // Future-list order is kept because earlier fields are
                                        // inserted before later ones.
                                        _instance.FieldsCollection.Insert(futureCollectionOfFields?.IndexOf(futureField) ?? 0, futureField);
                                    }
                                }

                                // Run again because fields that were just inserted may be hidden
                                // or popup fields.
                                RemoveHiddenFields();

                                _semaphoreSlim.Release();
                            });
                        });
                    }
                };
            });
        }

        private void FinilizeBuild()
        {
            // Every field with a visibility rule starts out removed. It appears only after a
            // parent's value change makes its rule pass.
            _instance.FieldsCollection?
                .Where(fieldItemVm => fieldItemVm.Field?.RuleVisibleObject != null)?
                .ToList()?
                .ForEach(fieldToHide => _instance.FieldsCollection?.Remove(fieldToHide));

            RemoveHiddenFields();
        }

        private void RemoveHiddenFields()
        {
            // A field counts as hidden if its inner Field is marked IsHidden or its type is Popup.
            // The null check is only reached when FieldsCollection itself is null.
            var hiddenFields = _instance.FieldsCollection?
                .Where(fieldItemVm => fieldItemVm.Field.Field.IsHidden == true || 
                                        fieldItemVm.FieldType == Enums.NewRequestFieldType.Popup);

            if (hiddenFields == null)
            {
                return;
            }
            
            // Materialised first so the lazy query is not enumerated while the fields are being
            // removed.
            hiddenFields.ToList()?.ForEach(fieldToHide => _instance.FieldsCollection?.Remove(fieldToHide));
        }

        /// <summary>
        /// Evaluates each visibility rule item against the parent's current value. Without Rule
        /// text, the result is the outcome of the last item, or true if there are no items. With
        /// Rule text, item numbers become true or false and DynamicExpresso evaluates the text.
        /// Example: "1 и (2 или 3)" becomes "1 &amp;&amp; (2 || 3)". Results true, false, true then
        /// give "true &amp;&amp; (false || true)", which is true.
        /// </summary>
        private bool IsFieldMustBeVisible(FieldItemViewModel ruledFieldItemVm)
        {
            var counter = 1;
            var resultBool = true;
            string ruleOutput = ruledFieldItemVm.Field.RuleVisibleObject.Rule?
                                                            .Replace(" и ", " && ")
                                                            .Replace("или", "||");

            bool isExpressionNecessary = !string.IsNullOrEmpty(ruleOutput);

            foreach (var ruledFieldItemRuleVisibleItem in ruledFieldItemVm.Field.RuleVisibleObject.Items?.Item ?? new List<DataModel.HelpDesk.RuleVisibleItem>())
            {
                var parentFieldItemVm = _instance.AllFieldsCollection?
                    .FirstOrDefault(f => f.Field?.Field?.Guid == ruledFieldItemRuleVisibleItem.GetFieldGuidFromRuleVisibleItem());

                // If either the rule value or the parent value is non-empty, an item matches only
                // when the rule's value list contains the parent's value. When both are empty, the
                // item matches.
                var fieldValueIsMatch = (!string.IsNullOrEmpty(ruledFieldItemRuleVisibleItem.Value) || !string.IsNullOrEmpty(parentFieldItemVm?.FieldValue))
                                        ? ruledFieldItemRuleVisibleItem.Value?.GetCollectionFromValue()?.Contains(parentFieldItemVm?.FieldValue) == true
                                        : true;

                // Modes 0 and 4 take the match, modes 1 and 5 negate it, and mode 6 tests the
                // parent's value against the rule value as a regular expression. Any other mode
                // keeps resultBool from the previous item, or true for the first item.
                switch (ruledFieldItemRuleVisibleItem.Mode)
                {
                    case "0":
                    case "4":
                        resultBool = fieldValueIsMatch;
                        break;
                    case "1":
                    case "5":
                        resultBool = !fieldValueIsMatch;
                        break;
                    case "6":
                        resultBool = !string.IsNullOrEmpty(parentFieldItemVm?.FieldValue) && 
                            Regex.IsMatch(parentFieldItemVm.FieldValue, ruledFieldItemRuleVisibleItem.Value);
                        break;
                }

                // A multiselect parent with nothing checked makes the item false whatever its
                // mode.
                resultBool = resultBool && (parentFieldItemVm is MultiselectFieldItemViewModel ? (parentFieldItemVm as MultiselectFieldItemViewModel).IsAnyChecked : true);

                if (isExpressionNecessary)
                {
                    // Word boundaries stop item 1 from replacing the "1" inside "11". Items are
                    // numbered from 1 in list order.
                    var regex = new Regex($@"(\b{counter}\b)", RegexOptions.IgnoreCase);
                    ruleOutput = regex.Replace(ruleOutput, resultBool.ToString().ToLower());
                    counter++;
                }
            }

            return isExpressionNecessary ? new Interpreter().Eval<bool>(ruleOutput) : resultBool;
        }
    }
}
