/*
 * Contract for a settings screen that exposes admin options as a DTO, shows messages and records
 * whether saving failed.
 */
using System;
using DorvaVan.Biz.ConfigurationService;

namespace DorvaVan.ApplicationLogic.Interfaces
{
    public interface ICompanySettingsView
    {
        AdminOptionsDto Configurations { get; set; }
        void ShowMessage(string message);
        Boolean ExceptionOnSave
        {
            get;
            set;
        }
    }
}
