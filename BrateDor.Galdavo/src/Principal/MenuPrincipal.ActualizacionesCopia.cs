/*
 * When the main menu is shown, its status captions are filled with the user's name, role and
 * branch from saved settings. It then asks the packaging runtime whether an update to the
 * installed app package exists, and raises a toast if one does.
 */
using System;
using BrateDor.Galdavo.API.Analitics.Cache;
using BrateDor.Galdavo.API.AutoComplete;
using BrateDor.Galdavo.API.Factories;
using BrateDor.Galdavo.API.Finanzas;
using BrateDor.Galdavo.API.QuickBooks;
using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.API.Shared.Accesos;
using BrateDor.Galdavo.API.Shared.Ribbons;
using BrateDor.Galdavo.Clientes;
using BrateDor.Galdavo.Clientes.Impulsados;
using BrateDor.Galdavo.Clientes.Negocios;
using BrateDor.Galdavo.Empleados;
using BrateDor.Galdavo.Finanzas;
using BrateDor.Galdavo.Models;
using BrateDor.Galdavo.Models.Analitics;
using BrateDor.Galdavo.Properties;
using BrateDor.Galdavo.Seguridad;
using BrateDor.Galdavo.Seguridad.Usuarios;
using BrateDor.Galdavo.Transacciones.Abonos;
using BrateDor.Galdavo.Transacciones.Arqueos;
using BrateDor.Galdavo.Transacciones.Arqueos.Detallado;
using DevExpress.XtraPrinting;
using Microsoft.Extensions.DependencyInjection;
using Windows.ApplicationModel;

namespace BrateDor.Galdavo.Principal
{
    public partial class MenuPrincipal : FadeInOutRibbonForm, ICancellator, ICancellable
    {
        #region -- Metodos --

        /// <summary>
        /// Handles the form's Shown event, so it is async void. Awaiting the update check lets the
        /// form stay responsive.
        /// </summary>
        private async void MenuPrincipal_Shown(object sender, EventArgs e)
        {
            bsUsuario.Caption = Settings.Default.UsuarioNombre;
            bsTipo.Caption = Settings.Default.UsuarioCargo;
            txtLugar.Caption = Settings.Default.UsuarioSucursal;

            PackageUpdateAvailabilityResult result;
            try
            {
                // Package.Current throws InvalidOperationException when the process has no package
                // identity.
                result = await Package.Current.CheckUpdateAvailabilityAsync();
            }
            catch (InvalidOperationException)
            {
                // Leave quietly in that case, so no notification is attempted.
                return;
            }
            // Available and Required lead to the same toast. Any other availability state shows
            // nothing.
            if (result.Availability == PackageUpdateAvailability.Available || result.Availability == PackageUpdateAvailability.Required)
            {
                // The string selects which notification configured on toastNotificationsManager1
                // is shown.
                toastNotificationsManager1.ShowNotification("88513f5a-4ee2-4f6c-888c-cfb4d96c22d5");
            }
        }
        #endregion
    }
}
