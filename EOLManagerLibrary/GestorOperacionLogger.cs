using System;
using System.IO;
using System.Threading;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Lo común de una operación con un logger en un hilo propio (configuración, monitorización,
    /// reprogramación): la conexión y el saludo, la cancelación, el tiempo máximo de la operación
    /// y el paso de los informes al hilo del formulario. Ejecutar hace el trabajo; si la
    /// comunicación falla, Fallo lo cuenta; al final se cierra la conexión y se llama a Terminar.
    /// </summary>
    public abstract class GestorOperacionLogger
    {
        public const string TimeoutGlobal = "Tiempo máximo de la operación superado";

        private readonly object formulario;
        private readonly TimeSpan? tiempoMaximo;
        private readonly DateTime inicio = DateTime.Now;
        private readonly ManualResetEvent cancelacion = new ManualResetEvent(false);
        private readonly ManualResetEvent formularioCargado = new ManualResetEvent(true);
        protected volatile ConexionLogger conexion;

        /// <param name="minutosMaximos">Tiempo máximo de la operación, o null sin límite.</param>
        protected GestorOperacionLogger(object formulario, int? minutosMaximos)
        {
            this.formulario = formulario;
            tiempoMaximo = minutosMaximos.HasValue ? TimeSpan.FromMinutes(minutosMaximos.Value) : (TimeSpan?)null;
            // Un formulario que arranca la operación al construirse recibe los informes después de cargarse;
            // cerrar el formulario para la operación, que ya no tiene a quién informar.
            if (formulario is System.Windows.Forms.Form form)
            {
                if (!form.IsHandleCreated)
                {
                    formularioCargado.Reset();
                    form.Load += (s, e) => formularioCargado.Set();
                }
                form.FormClosed += (s, e) => Cancelar();
            }
        }

        protected bool Cancelado => cancelacion.WaitOne(0);

        /// <summary>Para la operación en curso; el formulario recibe el final como siempre.</summary>
        public void Cancelar()
        {
            cancelacion.Set();
            conexion?.Dispose();
        }

        protected void Iniciar(string nombre) => new Thread(Hilo) { IsBackground = true, Name = nombre }.Start();

        protected abstract void Ejecutar();

        protected abstract void Fallo(Exception excepcion);

        protected abstract void Terminar();

        private void Hilo()
        {
            formularioCargado.WaitOne();
            try
            {
                Ejecutar();
            }
            catch (Exception exc) when (exc is IOException || exc is TimeoutException || exc is UnauthorizedAccessException
                || exc is ObjectDisposedException || exc is InvalidOperationException || exc is FormatException || exc is OperationCanceledException)
            {
                ModuloUtilesGeneral.TratarExcepcion(exc);
                Fallo(exc);
            }
            finally
            {
                conexion?.Dispose();
                Terminar();
            }
        }

        /// <summary>Entre paso y paso: corta la operación si se canceló o pasó su tiempo máximo.</summary>
        protected void Comprobar()
        {
            if (Cancelado)
                throw new OperationCanceledException();
            if (tiempoMaximo.HasValue && DateTime.Now - inicio > tiempoMaximo.Value)
                throw new TimeoutException(TimeoutGlobal);
        }

        /// <summary>Espera el tiempo dado, o menos si se cancela; devuelve si se canceló.</summary>
        protected bool Esperar(TimeSpan tiempo) => cancelacion.WaitOne(tiempo);

        protected void EnFormulario(Action accion) => UtilesComunicaciones.EnHiloDe(formulario, accion);

        /// <summary>Conecta con el logger, lo saluda y lee su página cero.</summary>
        protected DatosPrologoZenith Saludar(ParametrosConexionLogger parametros)
        {
            conexion = parametros.Conectar();
            string[] saludo = conexion.Pedir("HOLA");
            return new DatosPrologoZenith { Data = new PaginaCeroZenith(conexion.PedirDatos("PROLOGO"), false), Cobertura = int.Parse(saludo[3]) };
        }
    }
}
