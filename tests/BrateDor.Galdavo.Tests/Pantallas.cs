using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace BrateDor.Galdavo.Tests;

/// <summary>
/// Runs a screen of the program as a user meets it: on an STA thread with its own message loop. The message
/// boxes it shows (XtraMessageBox is a Win32 message box) are answered Yes/OK and their texts kept.
/// </summary>
internal sealed class Pantalla
{
    public List<string> Mensajes { get; } = [];
    private readonly HashSet<nint> _respondidas = [];

    /// <summary>
    /// Shows the form made by <paramref name="crear"/>, runs <paramref name="accion"/> on its thread once it is
    /// shown, then closes every form left open.
    /// </summary>
    public static Pantalla Ejecutar<T>(Func<T> crear, Func<T, Pantalla, Task> accion) where T : Form
    {
        var pantalla = new Pantalla();
        Exception? fallo = null;
        var abiertas = "";
        var hilo = new Thread(() =>
        {
            var idHilo = GetCurrentThreadId();
            using var vigia = new System.Threading.Timer(_ => pantalla.Responder(idHilo), null, 200, 200);
            try
            {
                var form = crear();
                form.Shown += async (_, _) =>
                {
                    try
                    {
                        await accion(form, pantalla);
                    }
                    catch (Exception ex)
                    {
                        fallo = ex;
                        abiertas = string.Join(", ", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name));
                    }
                    foreach (var abierto in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        abierto.Dispose();
                    Application.ExitThread();
                };
                Application.Run(form);
            }
            catch (Exception ex)
            {
                fallo ??= ex;
            }
        });
        hilo.SetApartmentState(ApartmentState.STA);
        hilo.Start();
        Assert.True(hilo.Join(TimeSpan.FromMinutes(2)), "LA PANTALLA NO TERMINÓ.");
        if (fallo is not null)
            throw new Exception($"FALLÓ LA PANTALLA ({abiertas}): " + string.Join(" | ", pantalla.Mensajes), fallo);
        return pantalla;
    }

    /// <summary>Waits on the screen's thread, letting its loop run, until the condition holds.</summary>
    public static async Task<T> Esperar<T>(Func<T?> valor, int segundos = 60) where T : class
    {
        for (var i = 0; i < segundos * 10; i++)
        {
            if (valor() is { } v) return v;
            await Task.Delay(100);
        }
        throw new TimeoutException("NO APARECIÓ LO ESPERADO.");
    }

    /// <summary>Waits until the form's grid ("gridControl") has its rows: the screen's first load is done.</summary>
    public static Task<object> Cargada(Form form) => Esperar(() => Campo<DevExpress.XtraGrid.GridControl>(form, "gridControl").DataSource);

    /// <summary>
    /// Right-clicks the focused row of the form's grid, as a user opens a list's menu, and clicks the item of that
    /// menu with the given caption: mouse messages to the grid and to the menu it shows.
    /// </summary>
    public static async Task MenuContextual(Form form, string opcion)
    {
        var grid = Campo<DevExpress.XtraGrid.GridControl>(form, "gridControl").Controls.OfType<DataGridView>().First();
        var celda = grid.GetCellDisplayRectangle(grid.CurrentCell!.ColumnIndex, grid.CurrentCell.RowIndex, false);
        Clic(grid.Handle, new Point(celda.X + celda.Width / 2, celda.Y + celda.Height / 2), 0x0204, 2);
        var radial = Campo<DevExpress.XtraBars.Ribbon.RadialMenu>(form, "radialMenu");
        var menu = await Esperar(() => Campo<ContextMenuStrip?>(radial, "menu") is { Visible: true } m ? m : null);
        var item = menu.Items.Cast<ToolStripItem>().First(i => i.Text == opcion && i.Available);
        Clic(menu.Handle, new Point(item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2), 0x0201, 1);
    }

    /// <summary>Presses a key in the control as many times as given (the key's message, as a user's key sends it).</summary>
    public static void Teclas(Control control, Keys tecla, int veces)
    {
        for (var i = 0; i < veces; i++) SendMessage(control.Handle, 0x0100, (nint)tecla, 0);
    }

    // Button down then up (mensaje, mensaje + 1) at a point of the control, after the mouse has moved there.
    private static void Clic(nint ventana, Point punto, int mensaje, int boton)
    {
        var lugar = punto.Y << 16 | punto.X;
        PostMessage(ventana, 0x0200, 0, lugar);
        PostMessage(ventana, mensaje, boton, lugar);
        PostMessage(ventana, mensaje + 1, 0, lugar);
    }

    /// <summary>
    /// Picks a day from a date box's calendar as a user does: a click on the box's button, then on that day in the
    /// calendar it opens, found where the calendar itself says the day lies (its hit test).
    /// </summary>
    public static async Task ElegirDia(DateTimePicker caja, DateTime dia)
    {
        Clic(caja.Handle, new Point(caja.Width - 8, caja.Height / 2), 0x0201, 1);
        const int DtmGetMonthCal = 0x1008, McmHitTest = 0x100E, MchtCalendarDate = 0x20001;
        var calendario = (nint)await Esperar(() => SendMessage(caja.Handle, DtmGetMonthCal, 0, 0) is var h && IsWindowVisible(h) ? (object)h : null);
        GetClientRect(calendario, out var area);
        for (var y = 0; y < area.Bottom; y += 3)
            for (var x = 0; x < area.Right; x += 3)
            {
                var prueba = new PruebaCalendario { Tamano = Marshal.SizeOf<PruebaCalendario>(), X = x, Y = y };
                SendMessage(calendario, McmHitTest, 0, ref prueba);
                if (prueba.Zona != MchtCalendarDate || new DateTime(prueba.Anio, prueba.Mes, prueba.Dia) != dia.Date) continue;
                Clic(calendario, new Point(x, y), 0x0201, 1);
                return;
            }
        throw new InvalidOperationException("EL CALENDARIO NO MUESTRA EL DÍA " + dia.ToShortDateString());
    }

    // MCHITTESTINFO: the point asked, the part of the calendar there and, on a day, its date (a SYSTEMTIME).
    [StructLayout(LayoutKind.Sequential)]
    private struct PruebaCalendario
    {
        public int Tamano, X, Y, Zona;
        public short Anio, Mes, DiaSemana, Dia, Hora, Minuto, Segundo, Milisegundo;
    }

    /// <summary>Waits for the report preview with that title (a screen may share it) and gives the rows its grid shows.</summary>
    public static Task<System.Data.DataTable> VistaPrevia(string titulo) => Esperar(() =>
        Application.OpenForms.Cast<Form>().Where(x => x.Text == titulo).SelectMany(x => x.Controls.OfType<DataGridView>()).Select(g => g.DataSource).OfType<System.Data.DataTable>().FirstOrDefault());

    /// <summary>The first open form of type T.</summary>
    public static T? Abierta<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

    /// <summary>A private field of a form (its designer's controls are private).</summary>
    public static T Campo<T>(object objeto, string nombre) =>
        (T)objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(objeto)!;

    private void Responder(int idHilo)
    {
        lock (_respondidas) EnumThreadWindows(idHilo, (ventana, _) =>
        {
            var clase = new StringBuilder(64);
            GetClassName(ventana, clase, clase.Capacity);
            if (clase.ToString() != "#32770" || !IsWindowVisible(ventana) || _respondidas.Contains(ventana)) return true;
            // A box is read once it shows its text; one caught while it is still being built waits for the next round.
            var texto = new StringBuilder(1024);
            if (GetDlgItemText(ventana, 0xFFFF, texto, texto.Capacity) == 0) return true;
            _respondidas.Add(ventana);
            Mensajes.Add(texto.ToString());
            const int IdYes = 6, IdOk = 1;
            PostMessage(ventana, 0x0111, GetDlgItem(ventana, IdYes) != 0 ? IdYes : IdOk, 0);
            return true;
        }, 0);
    }

    private delegate bool EnumWindowsProc(nint ventana, nint dato);

    [DllImport("kernel32")] private static extern int GetCurrentThreadId();
    [DllImport("user32")] private static extern bool EnumThreadWindows(int idHilo, EnumWindowsProc proc, nint dato);
    [DllImport("user32", CharSet = CharSet.Unicode)] private static extern int GetClassName(nint ventana, StringBuilder clase, int largo);
    [DllImport("user32", CharSet = CharSet.Unicode)] private static extern int GetDlgItemText(nint ventana, int id, StringBuilder texto, int largo);
    [DllImport("user32")] private static extern bool IsWindowVisible(nint ventana);
    [DllImport("user32")] private static extern nint GetDlgItem(nint ventana, int id);
    [DllImport("user32")] private static extern bool PostMessage(nint ventana, int mensaje, nint w, nint l);
    [DllImport("user32")] private static extern nint SendMessage(nint ventana, int mensaje, nint w, nint l);
    [DllImport("user32")] private static extern nint SendMessage(nint ventana, int mensaje, nint w, ref PruebaCalendario l);
    [DllImport("user32")] private static extern bool GetClientRect(nint ventana, out Rectangle area);
}
