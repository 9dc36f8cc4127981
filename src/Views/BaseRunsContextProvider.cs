/*
 * Changes how entity tree cells show the LRN_PROJECT_PUID field: when its value is null, both the
 * cell text and the tooltip become the localized not-available string. Every other field, and any
 * non-null value, falls back to the base provider.
 */
using System;
using Dorvevia.TD.Client.UI.Components.EntityTree;
using Dorvevia.TD.Client.UI.Api;
using Dorvevia.TD.Client.UI.Api.Resources;
using Dorvevia.TD.Client.Ota.Api;
using Dorvevia.TD.Client.UI.Components;


namespace QCClient.UI.PC.RunsView.Views
{
    public class BaseRunsContextProvider : EntityTreeContextProvider
    {
        public override bool GetCellText(string fieldName, IBaseEntity entity, out string text)
        {
            // The field name is checked first, so entity.Values is indexed only for
            // LRN_PROJECT_PUID.
            if (fieldName.Equals("LRN_PROJECT_PUID") && entity.Values[fieldName].Value == null)
            {
                text = Strings.NotAvailable;
                // Returning true reports that the text was set here.
                return true;
            }
        
            return base.GetCellText(fieldName, entity, out text);
        }

        public override string GetCellTooltip(string fieldName, IBaseEntity entity, string cellValue)
        {
            if (fieldName.Equals("LRN_PROJECT_PUID") && entity.Values[fieldName].Value == null)
            {
                return Strings.NotAvailable;
            }
            return base.GetCellTooltip(fieldName, entity, cellValue);
        } 
    }
}
