/*
 * Holds one spreadsheet configuration shown on the dashboard. JSON supplies the name (key "name")
 * and the full column-number list (key "columnNumbers"); the other column lists, the worksheet
 * type, the formatted text and the last-entry time are plain auto-properties. Only Icon and
 * IsFavourite store into backing fields through BaseModel's SetPropertyValue.
 */
using Newtonsoft.Json;
using LorlaNor.Enums;
using LorlaNor.UIModels.Base;
using System;
using System.Collections.Generic;

namespace LorlaNor.UIModels.Dashboard
{
    public class ConfigurationDataModel : BaseModel
    {
        [JsonProperty("name")] public string SpreadsheetName { get; set; }

        public string ConfigurationViewId { get; set; }

        [JsonProperty("columnNumbers")] public List<uint> AllColumnNumbers { get; set; }

        public List<uint> DistinctColumnNumbers { get; set; }

        public List<uint> OrderedColumnNumbers { get; set; }

        public WorksheetType WorksheetType { get; set; }

        public string FormattedColumnNumbers { get; set; }

        public DateTime LastEntry { get; set; }
        
        private string _icon;

        public string Icon
        {
            get => _icon;
            set => SetPropertyValue(ref _icon, value);
        }

        private bool _isFavourite;

        public bool IsFavourite
        {
            get => _isFavourite;
            set => SetPropertyValue(ref _isFavourite, value);
        }
    }
}
