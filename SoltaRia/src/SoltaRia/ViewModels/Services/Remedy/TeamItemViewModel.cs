using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Remedy
{
    /// <summary>
    /// A team in the team picker of the Remedy list; a null team id stands for all teams.
    /// </summary>
    public class TeamItemViewModel : BaseViewModel
    {
        public TeamItemViewModel(string teamId, string team, string description, ICommand teamTapCommand)
        {
            TeamId = teamId;
            Team = team;
            Description = description;
            TeamTapCommand = teamTapCommand;
        }

        public string TeamId { get; }

        public string Team { get; }

        public string Description { get; }

        public ICommand TeamTapCommand { get; }
    }
}
