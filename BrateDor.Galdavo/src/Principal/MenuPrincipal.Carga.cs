using BrateDor.Galdavo.API.Shared;
using BrateDor.Galdavo.API.Shared.Ribbons;
using BrateDor.Galdavo.Clientes;
using BrateDor.Galdavo.Clientes.Negocios;
using BrateDor.Galdavo.Empleados;
using BrateDor.Galdavo.Properties;
using BrateDor.Galdavo.Seguridad.Usuarios;
using BrateDor.Galdavo.Transacciones.Abonos;
using BrateDor.Galdavo.Prestamos.Comerciales;
using BrateDor.Galdavo.Prestamos.Solicitudes;
using BrateDor.Galdavo.Prestamos.Proyecciones;
using BrateDor.Galdavo.Transacciones.Arqueos;
using BrateDor.Galdavo.Transacciones.Gastos;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using Windows.ApplicationModel;

namespace BrateDor.Galdavo.Principal
{
    public partial class MenuPrincipal : FadeInOutRibbonForm, ICancellator, ICancellable
    {
        private void bbiGastosOperativos_ItemClick(object sender, ItemClickEventArgs e) => MostrarFormulario<GastosOperativosForm>(Program.ServiceProvider, ribbonControl, rpGeneral, null);


        private async void MenuPrincipal_Load(object sender, EventArgs e)
        {
            // Captions show whatever user values are in Settings.Default when the form loads.
            bsUsuario.Caption = Settings.Default.UsuarioNombre;
            bsTipo.Caption = Settings.Default.UsuarioCargo;
            txtLugar.Caption = Settings.Default.UsuarioSucursal;
          

            // The check runs after the captions are set, so the user details show even while it
            // waits. Only Available or Required show the notice. The id passed to ShowNotification
            // must match a notification defined in toastNotificationsManager1.
            // Without package identity Package.Current throws and no notice is shown.
            try
            {
                if ((await Package.Current.CheckUpdateAvailabilityAsync()).Availability is PackageUpdateAvailability.Available or PackageUpdateAvailability.Required)
                    toastNotificationsManager1.ShowNotification("88513f5a-4ee2-4f6c-888c-cfb4d96c22d5");
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
