/*
 * Result of asking for the active rule set: unsuccessful with no data or with an exception, or
 * successful carrying the returned RuleSetRefRC.
 */
using System;
using System.Web.Services.Protocols;
using Siemens.Galvevan.Services.Exceptions;

namespace Siemens.Galvevan.Services.RulesService
{

	public class GetActiveRuleSetResultArgs : ServiceResultArgs
	{
		private Siemens.Galvevan.Services.RulesWebService.RuleSetRefRC m_RuleSetRefRC = null;

        internal GetActiveRuleSetResultArgs() : base(false) { }
        internal GetActiveRuleSetResultArgs(System.Exception ex) : base(ex) { }
        internal GetActiveRuleSetResultArgs(Siemens.Galvevan.Services.RulesWebService.RuleSetRefRC RuleSetRefRC) 
            : base(true) 
		{
			this.m_RuleSetRefRC = RuleSetRefRC;
		}

		/// <summary>
		/// Null unless the success constructor was used.
		/// </summary>
		public Siemens.Galvevan.Services.RulesWebService.RuleSetRefRC RuleSetRefRC
		{
			get { return m_RuleSetRefRC; }
		}
	}
}
