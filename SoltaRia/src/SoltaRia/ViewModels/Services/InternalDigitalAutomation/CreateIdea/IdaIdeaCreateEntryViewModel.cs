/*
 * A single view model serves the five text-entry stages of idea editing: problem, proposal,
 * effect, AS IS and TO BE. Stage selects the editor title, whether text is required, the hint
 * lines, the button caption and which IdaIdea field the editor reads and writes. Prepare copies
 * that field into EditorText, and UpdateField writes it back. Reactive subscriptions raise change
 * notifications for the computed properties when EditorText or Stage change. On the TO BE stage,
 * finishing saves the idea for moderation instead of only moving on.
 */
using System;
using System.Collections.ObjectModel;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions.Enums;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Reactive.Linq;
using System.Threading.Tasks;
using NavigationExtensions = SoltaRia.Services.NavigationExtensions;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.CreateIdea
{
    public class IdaIdeaCreateEntryViewModel : BaseIdaCreateStageVm
    {
        [Reactive] public string EditorText { get; set; }
        /// <summary>
        /// Required stages are invalid while the text is null or empty; optional stages fall
        /// through to the base rules.
        /// </summary>
        public override bool IsValid { get { if (IsEditorRequired && string.IsNullOrEmpty(EditorText)) return false; return base.IsValid; } }
        /// <summary>
        /// These switch expressions have no default arm, so a Stage outside the five listed values
        /// throws SwitchExpressionException on read.
        /// </summary>
        public string EditorTitle { get => Stage switch { IdaIdeaModificationStageType.ProblemDesciption => "Описание проблемы*", IdaIdeaModificationStageType.BpProposalChange => "Предложение по изменению бизнес-процесса*", IdaIdeaModificationStageType.Effect => "Описание эффекта*", IdaIdeaModificationStageType.AsIs => "Процесс AS IS",  IdaIdeaModificationStageType.ToBe => "Процесс TO BE" }; }
        public bool IsEditorRequired { get => Stage switch { IdaIdeaModificationStageType.ProblemDesciption => true, IdaIdeaModificationStageType.BpProposalChange => true, IdaIdeaModificationStageType.Effect => true, IdaIdeaModificationStageType.AsIs => false, IdaIdeaModificationStageType.ToBe => false }; }
        /// <summary>
        /// A new collection is built on every read; the hint lines differ per stage and are not
        /// editable.
        /// </summary>
        public ObservableCollection<string> StageSubDescriptions { get => Stage switch { IdaIdeaModificationStageType.ProblemDesciption => new ObservableCollection<string> { "1. Высокие трудозатраты", "2. Цикличность этапов", "3. Большое количество разрозненных источников информации", "4. Длинная цепочка взаимодействия" }, IdaIdeaModificationStageType.BpProposalChange => new ObservableCollection<string> { "1. Доработка/разработка приложения/системы/портала/отчета", "2. Автоматизация формирования данных по заданным параметрам" }, IdaIdeaModificationStageType.Effect => new ObservableCollection<string> { "1. Повышение скорости и качества выполнения процесса", "2. Исключение ручной обработки данных" }, IdaIdeaModificationStageType.AsIs => new ObservableCollection<string> { "1. Вход в систему", "2. Авторизация", "3. Выполнение действия" }, IdaIdeaModificationStageType.ToBe => new ObservableCollection<string> { "1. Автоматическая авторизация в системе", "2. Выполнить действие" } }; }
        /// <summary>
        /// Only the final TO BE stage changes the caption, to one of two texts depending on
        /// IsNewIdea; all earlier stages show the same caption.
        /// </summary>
        public string NextButtonText => Stage == IdaIdeaModificationStageType.ToBe ? IsNewIdea ? "Сохранить и отправить" : "Сохранить изменения" : "Далее";

        public IdaIdeaCreateEntryViewModel(INavigationService navigationService, IDialogService dialogService, IDebuggerService debuggerService, IAnalyticsService analyticsService, IIdaLogic idaLogic, NavigationExtensions navigationExtensions) : base(navigationService, dialogService, debuggerService, analyticsService, idaLogic, navigationExtensions)
        {
            State = PageStateType.Default;

            // IsValid is computed and has no notification of its own, so it is re-announced
            // whenever the text changes. WhenAnyValue also fires once on subscribe.
            this.WhenAnyValue(vm => vm.EditorText).Subscribe(_ => OnPropertyChanged(nameof(IsValid)));
            // Stage-dependent captions and hints are re-announced together so the page refreshes
            // when one instance moves to another stage.
            this.WhenAnyValue(vm => vm.Stage).Subscribe(_ => { OnPropertyChanged(nameof(EditorTitle)); OnPropertyChanged(nameof(StageSubDescriptions)); OnPropertyChanged(nameof(NextButtonText)); });
        }

        public override void Prepare(object parameter)
        {
            // Base preparation comes first because the next line reads Stage and IdaIdea. This
            // way, returning to a stage shows the text entered before.
            base.Prepare(parameter);
            EditorText = Stage switch { IdaIdeaModificationStageType.ProblemDesciption => IdaIdea.Trouble, IdaIdeaModificationStageType.BpProposalChange => IdaIdea.Suggestion, IdaIdeaModificationStageType.Effect => IdaIdea.EffectDesc, IdaIdeaModificationStageType.AsIs => IdaIdea.AsIs, IdaIdeaModificationStageType.ToBe => IdaIdea.ToBe };
        }

        protected override void UpdateField()
        {
            // Unlike the getters, this switch statement silently writes nothing for an unlisted
            // stage.
            switch(Stage)
            {
                case IdaIdeaModificationStageType.ProblemDesciption:

                    IdaIdea.Trouble = EditorText;
                    break;
                case IdaIdeaModificationStageType.BpProposalChange:

                    IdaIdea.Suggestion = EditorText;
                    break;
                case IdaIdeaModificationStageType.Effect:

                    IdaIdea.EffectDesc = EditorText;
                    break;
                case IdaIdeaModificationStageType.AsIs:

                    IdaIdea.AsIs = EditorText;
                    break;
                case IdaIdeaModificationStageType.ToBe:

                    IdaIdea.ToBe = EditorText;
                    break;
            }
        }

        protected override async Task<bool> CreateIdeaOrNavigateToNextStageAsync() 
        {
            // On every stage before TO BE, the base result decides navigation. On TO BE, the idea
            // is created or updated with Moderation status and the method returns true.
            var answer = await base.CreateIdeaOrNavigateToNextStageAsync();
            if (Stage == IdaIdeaModificationStageType.ToBe)
            {
                await CreateOrUpdateIdeaAsync(DataModel.Enums.InternalDigitalAutomation.IdaIdeaStatusType.Moderation);
                return true;
            }
            return answer;
        }
    }
}
