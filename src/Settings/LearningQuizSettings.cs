/*
 * Holds one quiz option: whether answers are randomized by default. It is a Yes/No checkbox and is
 * false both by attribute and as the plain bool default.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.Reports;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Learning", Title = "Quizzes", SortOrder = 10)]
    public class LearningQuizSettings: DataEntity
    {
        [CheckboxField(SortOrder = 10, Label = "Answers randomized by default", TrueLabel = "Yes", FalseLabel = "No"), DefaultValue(false)]
        public bool RandomizeAnswers { get; set; }
    }
}
