/*
 * Computes the share of correct answers among all answers, rounded to two decimals.
 */
using System;
using Garmerio.API.Models;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models
{
    [DoNotSync]
    public class AverageScore : DataEntity
    {
        public int CorrectAnswers { get; set; }
        public int IncorrectAnswers { get; set; }

        public double Score
        {
            get
            {
                // With no answers the score is 0 instead of dividing by zero; for example 2
                // correct and 1 incorrect gives 2/3, rounded to 0.67.
                if(CorrectAnswers + IncorrectAnswers != 0)
                {
                    return Math.Round((double)CorrectAnswers / (double)(CorrectAnswers + IncorrectAnswers), 2);
                }

                return 0;
            }
        }
    }
}
