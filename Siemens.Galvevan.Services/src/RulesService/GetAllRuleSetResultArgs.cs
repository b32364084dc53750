using System;

namespace Siemens.Galvevan.Services.RulesService
{

	/// <summary>
	/// Result of a request for all rule sets of a user. The references are set only by the success
	/// constructor and are null otherwise.
	/// </summary>
	public class GetAllRuleSetResultArgs : ServiceResultArgs
	{
		private Siemens.Galvevan.Services.RulesWebService.RuleSetRefRC[] m_RuleSetRefRCs = null;

        internal GetAllRuleSetResultArgs() : base(false) { }
        internal GetAllRuleSetResultArgs(Siemens.Galvevan.Services.RulesWebService.RuleSetRefRC[] RuleSetRefRCs) 
            : base(true) 
		{
			this.m_RuleSetRefRCs = RuleSetRefRCs;
		}

		public Siemens.Galvevan.Services.RulesWebService.RuleSetRefRC[] RuleSetRefRCs
		{
			get { return m_RuleSetRefRCs; }
		}
	}
}
