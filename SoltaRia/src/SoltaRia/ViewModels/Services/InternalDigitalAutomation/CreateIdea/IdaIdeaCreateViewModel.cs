/*
 * Loads the choices for a form that creates or edits an idea, then keeps the idea request in step
 * with the user's input. The first appearance fetches the block-effect and IT-system filter lists.
 * When editing, it also fetches the stored idea and maps it into a modification request. When
 * creating, it uses the idea already held. The idea's stored values are trimmed to those present
 * in the filter lists and seeded into two multi-select pickers that share one submit command.
 * UpdateField writes the name and picker selections back, turning selected IT-system names into
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using AutoMapper;
using DataModel.Requests.InternalDigitalAutomation;
using DataModel.Responses.InternalDigitalAutomation;
using TalvoNex.Core.Logic.Interfaces;
using TalvoNex.Core.Services.Interfaces;
using SoltaRia.Definitions;
using SoltaRia.Definitions.Enums;
using SoltaRia.Definitions.ViewModelLinking;
using SoltaRia.Services;
using SoltaRia.Services.Interfaces;
using SoltaRia.ViewModels.Common;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace SoltaRia.ViewModels.Services.InternalDigitalAutomation.CreateIdea
{
    public class IdaIdeaCreateViewModel : BaseIdaCreateStageVm
    {
        private readonly IMapper _mapper;

        public IdaIdeaCreateViewModel
        (
            INavigationService navigationService,
            IDialogService dialogService,
            IDebuggerService debuggerService,
            IAnalyticsService analyticsService,
            IIdaLogic idaLogic,
            NavigationExtensions navigationExtensions,
            IMapper mapper
        ) : base
        (
            navigationService,
            dialogService,
            debuggerService,
            analyticsService,
            idaLogic,
            navigationExtensions
        )
        {
            _mapper = mapper;

            // WhenAnyValue also emits the current value on subscription, so IsValid is raised once
            // at construction and again on every Name change.
            this.WhenAnyValue(vm => vm.Name)
                .Subscribe(_ => OnPropertyChanged(nameof(IsValid)) );
        }

        [Reactive] [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Название не указано")] public string Name { get; set; }
        
        [Reactive] public PickerMultiValueFieldViewModel BlockEffectFieldVm { get; private set; }
        [Reactive] public PickerMultiValueFieldViewModel ItSystemFieldVm { get; private set; }

        /// <summary>
        /// Both lists stay null if the filter response has no collection for them, and every use
        /// below null-checks them for that reason.
        /// </summary>
        private List<string> _effectToBlocks;
        private List<IdaIdeaFilterResponse> _itSystems;
        
        public override async Task OnAppearing()
        {
            // Later appearances return here, so the pickers are not rebuilt and the user's
            // selections survive a trip to the picker page and back.
            if (PageDidAppear)
                return;

            State = PageStateType.Loading;

            await ExceptionHandler.PerformCatchableTask
            (
                new ViewModelPerformableAction(async () =>
                {
                    //Инициализируем данные для полей

                    var filters = await IdaLogic.GetIdeaCreatingFiltersAsync(CancellationToken);

                    _effectToBlocks = filters.BlockEffects?.ToList();
                    _itSystems = filters.ItSystems?.ToList();

                    //Получаем идею
                    //Если редактируем, делаем запрос
                    //Если создаём, то просто достаём ту ida-idea, которую прислали в качестве параметра

                    if (!IsNewIdea)
                    {
                        var detailsResponse = await IdaLogic.GetIdeaAsync(Id, CancellationToken);
                        ResetIdaIdea(_mapper.Map<IdaIdeaModificationRequest>(detailsResponse));
                    }

                    //Инициализируем поля

                    Name = IdaIdea.Title;

                    // Keeps only stored effects that are still offered, deduplicated in filter
                    // order. For example, filters [A, B, C] and stored [B, X] give [B]. A null
                    // filter list gives an empty list.
                    var blockEffects = _effectToBlocks
                        ?.Intersect(IdaIdea.EffectToBlocks ?? new List<string>())
                        .ToList()
                        ?? new List<string>();

                    // The trimmed list is written back, so the request no longer carries effects
                    // the picker cannot show.
                    IdaIdea.EffectToBlocks = blockEffects;

                    // Both pickers share this command: it refreshes IsValid after a selection and
                    // then navigates back.
                    var submitCommand = BuildPageVmCommand<PickerMultiValueFieldViewModel>
                    (
                        async item =>
                        {
                            OnPropertyChanged(nameof(IsValid));

                            await NavigationService.NavigateBackAsync
                            (
                                true
                            );
                        }
                    );

                    // Options are sorted alphabetically, while the preselection is a separate copy
                    // of the trimmed list.
                    BlockEffectFieldVm = new PickerMultiValueFieldViewModel
                    (
                        "Блок-эффект", 
                        _effectToBlocks?.OrderBy(x => x).ToList(), 
                        blockEffects.ToList()
                    )
                    {
                        SubmitCommand = submitCommand
                    };

                    // Stored ItSystemIDs entries are matched against system names here. For
                    // example, system {Id 1, Name Alpha} with stored [Alpha] yields that system.
                    var itSystems = _itSystems
                        ?.Join(IdaIdea.ItSystemIDs ?? new List<string>(),
                            system => system.Name,
                            previous => previous, (sys, prev) => sys)
                        .ToList()
                        ?? new List<IdaIdeaFilterResponse>();

                    // Unmatched entries are dropped, and the request now holds ids. In the example
                    // above this gives [1].
                    IdaIdea.ItSystemIDs = itSystems.Select(sys => sys.Id);
                    
                    ItSystemFieldVm = new PickerMultiValueFieldViewModel
                    (
                        "Продукт",
                        _itSystems?
                            .Select(system => system.Name)
                            .OrderBy(x => x)
                            .ToList(),
                        itSystems.Select(sys => sys.Name).ToList()
                    )
                    {
                        SubmitCommand = submitCommand
                    };

                    State = PageStateType.Default;
                })
                .IfChangePageState(true)
                .IfShowSnackbar(true),
                this
            );

            await base.OnAppearing();
        }

        /// <summary>
        /// Requires both pickers to exist, so it depends on OnAppearing having completed its load.
        /// </summary>
        protected override void UpdateField()
        {
            IdaIdea.Title = Name;
            IdaIdea.EffectToBlocks = BlockEffectFieldVm.SelectedValues;
            // Converts the picker's selected names back to ids by matching on Name. For example,
            // selected [Alpha] gives [1]. The result is null when no IT-system list was loaded.
            IdaIdea.ItSystemIDs = _itSystems
                ?.Join(
                    ItSystemFieldVm.SelectedValues,
                    itSystem => itSystem.Name,
                    selected => selected,
                    (it, sel) => it.Id
                )
                .ToList();
        }
    }
}
