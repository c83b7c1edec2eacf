/*
 * Extends the named course item with a description, a link, an optional skills list and two
 * caller-supplied commands, one for opening the course and one for its info. The three
 * constructors chain into one another, so all assignments happen in just two places.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace SoltaRia.ViewModels.Services.Compliance.ItemsViewModels
{
    public class ComplianceCourseWithLinkItemViewModel : ComplianceCourseItemViewModel
    {
        public ComplianceCourseWithLinkItemViewModel(
            string name,
            string description,
            string link,
            ICommand openTrainingCourseCommand,
            ICommand openCourseDescriptionCommand)
            : base(name)
        {
            // Skills and SkillsHeader stay null when only this constructor runs.
            Description = description;
            Link = link;
            OpenBrowserCommand = openTrainingCourseCommand;
            InfoTapCommand = openCourseDescriptionCommand;
        }

        /// <summary>
        /// Forwards a null description, so it runs the seven-argument constructor and, through it,
        /// the five-argument one.
        /// </summary>
        public ComplianceCourseWithLinkItemViewModel(
            string name,
            string link,
            string skillsHeader,
            IEnumerable<string> skills,
            ICommand openTrainingCourseCommand,
            ICommand openCourseDescriptionCommand)
            : this(name, (string)null, link, skillsHeader, skills, openTrainingCourseCommand, openCourseDescriptionCommand)
        {
        }

        public ComplianceCourseWithLinkItemViewModel(
            string name,
            string description,
            string link,
            string skillsHeader,
            IEnumerable<string> skills,
            ICommand openTrainingCourseCommand,
            ICommand openCourseDescriptionCommand)
            : this(name, description, link, openTrainingCourseCommand, openCourseDescriptionCommand)
        {
            // Runs after the five-argument constructor has already set the name, description, link
            // and commands.
            SkillsHeader = skillsHeader;
            Skills = skills;
        }

        public string Description { get; }

        public string Link { get; }

        public ICommand OpenBrowserCommand { get; }

        public ICommand InfoTapCommand { get; }

        public string SkillsHeader { get; }

        public IEnumerable<string> Skills { get; }
    }
}
