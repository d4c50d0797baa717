/*
 * Drives the console program Module1 through redirected standard input and output. Each test loads
 * the same fifteen students and grades, runs one menu action with scripted keystrokes, and then
 * checks the printed table, the written CSV file or the menu text. Correr is the single path for
 * every call into Module1. Tabla reads state back by running option 3 again, so each test relies
 * on Preparar having filled the shared static data first.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace Ejecutable_Examen.Tests
{
    // Module1 and Console are shared static state: all tests stay in this one class so that
    // xunit runs them one at a time.
    public class Module1Tests
    {
        static readonly string[] Escritos = { "Zoe", "ana", "Élia", "Bruno", "carlos", "Ángel", "Marta", "diego",
            "Luis", "Xavier", "beto", "Óscar", "Pedro", "eva", "Nora" };
        /// <summary>
        /// These are the names of Escritos in ordinal character order: uppercase ASCII letters come
        /// before lowercase ones, and accented capitals such as Á, É and Ó come after both, which
        /// puts "Ángel" after "eva".
        /// </summary>
        static readonly string[] Ordenados = { "Bruno", "Luis", "Marta", "Nora", "Pedro", "Xavier", "Zoe", "ana",
            "beto", "carlos", "diego", "eva", "Ángel", "Élia", "Óscar" };

        static string Correr(string entrada, Action accion)
        {
            // Invariant culture makes averages print with a dot, for example 409 / 5 as 81.8,
            // whatever the machine's locale is.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var salida = new StringWriter();
            Console.SetIn(new StringReader(entrada));
            Console.SetOut(salida);
            accion();
            return salida.ToString();
        }

        // Options 1 and 2: the names above, then 80 90 70 60 100 for the first, 81 82 83 84 79 for
        // the second and 50 for every other grade.
        static void Preparar()
        {
            Correr(string.Join("\n", Escritos) + "\n", Module1.ingresar);
            // Ten explicit grades plus 65 fifties give 75 values, five for each of the fifteen
            // students, assigned in sorted order so that Bruno gets the first five.
            var notas = "80\n90\n70\n60\n100\n81\n82\n83\n84\n79\n" + string.Concat(Enumerable.Repeat("50\n", 65));
            Correr(notas, Module1.ingresarnota);
        }

        // Console.ReadKey, which ends Main and excel, reads the real console, and .NET throws there
        // while the test run's standard input is redirected.
        static Action HastaReadKey(Action accion) => () => Assert.Throws<InvalidOperationException>(accion);

        static string Fila(string nombre, params object[] notas) =>
            nombre + "\t\t█" + string.Concat(notas.Select(n => n + "\t\t█"));

        // The rows of option 3's table, after its header.
        static string[] Tabla()
        {
            var lineas = Correr("", Module1.mostrar).Split(Environment.NewLine);
            var cabecera = Array.FindIndex(lineas, l => l.StartsWith("Nombres\t"));
            // Take(15) assumes exactly one row per student directly below the header.
            return lineas.Skip(cabecera + 1).Take(15).ToArray();
        }

        [Fact]
        public void Ingresar_OrdenaLosNombresPorCodigoDeCaracter()
        {
            Preparar();
            Assert.Equal(Ordenados, Tabla().Select(f => f.Split('\t')[0]));
        }

        [Fact]
        public void IngresarNota_GuardaElPromedioExacto()
        {
            Preparar();
            var tabla = Tabla();
            Assert.Equal(Fila("Bruno", 80, 90, 70, 60, 100, 80), tabla[0]);
            // Luis averages 409 / 5 = 81.8, which shows the average is stored without rounding to
            // an integer.
            Assert.Equal(Fila("Luis", 81, 82, 83, 84, 79, "81.8"), tabla[1]);
        }

        [Fact]
        public void Mostrar_MuestraCabeceraYUnaFilaPorAlumno()
        {
            Preparar();
            var lineas = Correr("", Module1.mostrar).Split(Environment.NewLine);
            Assert.Contains("Nombres\t        █Física General █Estadística    █Calculo        █Contabilidad   █Programación 1 █Promedio       ", lineas);
            // A student row has seven █ separators and splits into eight parts, while the header
            // has six and is not counted.
            Assert.Equal(15, lineas.Count(l => l.Split('█').Length == 8));
            Assert.Contains(Fila("Óscar", 50, 50, 50, 50, 50, 50), lineas);
        }

        [Fact]
        public void ModificarNombre_CambiaElNombreElegidoSinOrdenarDeNuevo()
        {
            Preparar();
            // Position 3 is 1-based, so the third row, Marta, becomes Aaron; Aaron would sort
            // first, so finding it still at index 2 shows the list was not sorted again.
            Correr("3\nAaron\n", Module1.modificarnombre);
            var nombres = Tabla().Select(f => f.Split('\t')[0]).ToArray();
            Assert.Equal("Bruno", nombres[0]);
            Assert.Equal("Aaron", nombres[2]);
        }

        [Fact]
        public void ModificarNotas_CambiaLasCincoNotasYElPromedio()
        {
            Preparar();
            Correr("2\n10\n20\n30\n40\n55\n", Module1.modificarnotas);
            // The new average is 155 / 5 = 31.
            Assert.Equal(Fila("Luis", 10, 20, 30, 40, 55, 31), Tabla()[1]);
        }

        [Fact]
        public void ModificarUnaNota_CambiaSoloLaClaseElegida()
        {
            Preparar();
            Correr("1\n3\n100\n", Module1.modificarunanota);
            // Replacing Bruno's third grade of 70 with 100 raises his sum from 400 to 430, which
            // gives an average of 86.
            Assert.Equal(Fila("Bruno", 80, 90, 100, 60, 100, 86), Tabla()[0]);

            // A subject number outside 1-5 reads no grade and changes nothing.
            Correr("1\n7\n", Module1.modificarunanota);
            Assert.Equal(Fila("Bruno", 80, 90, 100, 60, 100, 86), Tabla()[0]);
        }

        [Fact]
        public void Excel_EscribeLaTablaEnElArchivo()
        {
            Preparar();
            // A unique file name keeps the test from reading a leftover file, and finally removes
            // the file even when the assertion fails.
            var nombre = "prueba_" + Guid.NewGuid().ToString("N");
            var ruta = @"C:\programacion\" + nombre + ".csv";
            try
            {
                Correr(nombre + "\n", HastaReadKey(Module1.excel));
                // Each line ends with a bare carriage return, and every field, header included, is
                // followed by a semicolon.
                var esperado = "Nombre ; Física General ; Estadística ; Calculo ; Contabilidad ; Programación 1 ; Promedio ; \r"
                    + "Bruno;80;90;70;60;100;80;\r" + "Luis;81;82;83;84;79;81.8;\r"
                    + string.Concat(Ordenados.Skip(2).Select(n => n + ";50;50;50;50;50;50;\r"));
                Assert.Equal(esperado, File.ReadAllText(ruta));
            }
            finally
            {
                File.Delete(ruta);
            }
        }

        [Fact]
        public void Main_MuestraAutorVuelveAlMenuYSale()
        {
            // The menu is printed at start and again after options 9 and 12, which makes three
            // times before 0 exits.
            var salida = Correr("9\n12\n0\n", HastaReadKey(Module1.Main));
            Assert.Contains("*****************Juan Ejemplo Pérez, 000000000*************", salida);
            Assert.Equal(3, salida.Split("1 - Ingresar Alumnos").Length - 1);
            Assert.EndsWith("Hasta Luego :) ", salida);
        }
    }
}
