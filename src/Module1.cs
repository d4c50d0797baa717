/*
 * A console menu program that keeps fifteen student names and their grades in five subjects in
 * static arrays, and lets the user enter, list, correct and export them. Main loops over a
 * numbered menu and hands each choice to one routine, and all the routines read and write the
 * shared fields NOMBRES, notas and datos. A student's position in NOMBRES is the same as their
 * column in notas. Row 5 of that column holds the mean of rows 0 to 4, and each routine that
 * writes grades computes it again. The export routine prints the same table again and appends it
 * to a semicolon-separated file under a fixed folder.
 */
using System;
using System.IO;


namespace Ejecutable_Examen
{
    /// <summary>
    /// All state lives in static fields, so data entered through one menu choice stays visible to
    /// every later choice until the program exits.
    /// </summary>
    static class Module1
    {
       /// <summary>
       /// Subject names used in the grade prompts; index 0 to 4 matches the same row of notas.
       /// </summary>
       static string[] datos = { "Física General", "Estadística", "Calculo", "Contabilidad", "Programación 1" };
        /// <summary>
        /// One slot per student; entries stay null until ingresar fills them.
        /// </summary>
        static string[] NOMBRES = new string[15];
        /// <summary>
        /// Six rows by fifteen columns: rows 0 to 4 are subjects, row 5 is the average, and the
        /// column is the student index. Decimal cells start at zero, so listing before any entry
        /// shows 0 in every cell.
        /// </summary>
        static decimal[,] notas = new decimal[6, 15];
        /// <summary>
        /// Reads exactly fifteen names, replacing any earlier ones, then sorts NOMBRES in place
        /// with a bubble sort on ordinal string order.
        /// </summary>
        public static void ingresar()
        {
            string TEMP;
            int POS;
            int DATO = 0;
            do
            {
                // The prompt shows DATO + 1 so the user counts from 1 to 15 while the array index
                // runs 0 to 14.
                Console.WriteLine("Ingrese Nombre Del Alumno... " + (DATO + 1));
                NOMBRES[DATO] = Console.ReadLine();
                DATO  = DATO + 1;
            } while (DATO <= 14);
            Console.WriteLine();
            // POS is both the number of passes and the last index compared, 14 for fifteen names.
            POS = 15 - 1;
            for (int I = 1; I <= POS; I++)
            {
                for (int O = 0; O <= POS - I; O++)
                {
                    // Ordinal comparison goes by UTF-16 code units, so uppercase sorts before
                    // lowercase and accented letters after Z; for example "ana" follows "Zoe"
                    // because 'a' is 97 and 'Z' is 90. A null name is compared as empty, so it
                    // sorts first.
                    if (string.CompareOrdinal(NOMBRES[O] ?? "", NOMBRES[O + 1] ?? "") > 0)
                    {
                        // Adjacent names are swapped through TEMP when the left one is greater.
                        TEMP = NOMBRES[O];
                        NOMBRES[O] = NOMBRES[O + 1];
                        NOMBRES[O + 1] = TEMP;
                    }
                }
            }

            Console.WriteLine();
        }

        /// <summary>
        /// Walks the students in the current NOMBRES order and asks for five grades for each,
        /// naming the student and subject in the prompt, then stores the student's mean in row 5.
        /// </summary>
        public static void ingresarnota()
        {
            int ALUMNO = 0;
            do
            {
                // CLASES resets for every student so each gets all five subjects, rows 0 to 4.
                int CLASES = 0;
                do
                {
                    Console.WriteLine("Ingrese Nota De  *" + NOMBRES[ALUMNO] + "*  De La Clase De " + datos[CLASES] + "...");
                
                    // Convert.ToDecimal parses the typed text with the current culture's decimal
                    // separator.
                    notas[CLASES, ALUMNO] = Convert.ToDecimal(Console.ReadLine());
                    CLASES = CLASES + 1;
                } while (CLASES <= 4);
                // Decimal division keeps the fraction: grades 7, 8, 8, 8, 8 sum to 39 and give
                // 7.8, while 8, 7, 9, 6, 10 give exactly 8.
                notas[5, ALUMNO] = (notas[0, ALUMNO] + notas[1, ALUMNO] + notas[2, ALUMNO] + notas[3, ALUMNO] 
                    + notas[4, ALUMNO]) / 5M;
                ALUMNO = ALUMNO + 1;
            } while (ALUMNO <= 14);
        }

        /// <summary>
        /// Prints a header, then one row per student: the name followed by the six values of that
        /// student's column, the five grades and the average.
        /// </summary>
        public static void mostrar() 
        {
            Console.WriteLine();
            Console.WriteLine("Las Notas Ingresadas Son: ");
            Console.WriteLine();
            Console.BackgroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Black;
            Console.WriteLine("Nombres\t        █Física General █Estadística    █Calculo        █Contabilidad   █Programación 1 █Promedio       ");
            int ALUMNO = 0;
            do
            {
                // Colors are set again on every row and cell, so names show on yellow and grades
                // on green. The last cell leaves green active until menu sets the colors back.
                Console.BackgroundColor = ConsoleColor.Yellow;
                Console.ForegroundColor = ConsoleColor.Black;
                Console.Write(NOMBRES[ALUMNO] + "\t\t█");
                int CADA_NOTA = 0;
                do
                {
                    Console.BackgroundColor = ConsoleColor.Green;
                    Console.ForegroundColor = ConsoleColor.Black;
                    // CADA_NOTA runs from 0 to 5. Index 5 prints the average.
                    Console.Write(notas[CADA_NOTA, ALUMNO] +"\t\t█");
                    CADA_NOTA = CADA_NOTA + 1;
                } while (CADA_NOTA <= 5);
                Console.WriteLine();
                ALUMNO = ALUMNO + 1;
            } while (ALUMNO <= 14);
        }

        /// <summary>
        /// Lists the names numbered from 1, reads a number and overwrites that slot with a new
        /// name. The list is not sorted again afterwards.
        /// </summary>
        public static void modificarnombre()
        {
            int IDENTIFICADOR;
            int CONTADOR = 0;
            do
            {
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.Blue;
                // Printing CONTADOR + 1 gives the 1-based number the user types back later.
                Console.WriteLine((CONTADOR + 1) + " " + NOMBRES[CONTADOR]);
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.White;
                CONTADOR = CONTADOR + 1;
            } while (CONTADOR <= 14);
          
            Console.WriteLine("Que Nombre Desea Cambiar... ");
            Console.WriteLine();
            Console.WriteLine("* Para Seleccionar Un Alumno Debe De Presiona Un Número Que Le Aparece A La Al Lado Del Nombre * ");
            Console.WriteLine();
            // The typed number is 1-based. IDENTIFICADOR - 1 turns it into the array index, so
            // entering 3 replaces NOMBRES[2].
            IDENTIFICADOR =Convert.ToInt32(Console.ReadLine());
            Console.WriteLine(" Que Nombre Es Correcto... ");
            NOMBRES[IDENTIFICADOR - 1] = Console.ReadLine();
            Console.WriteLine("El Nombre Ha Sido Corregido");
            Console.WriteLine();
            Console.WriteLine();
        }

        /// <summary>
        /// Lists the numbered names, then reads all five grades again for the chosen student in
        /// fixed subject order and recomputes the average.
        /// </summary>
        public static void modificarnotas()
        {
            Console.WriteLine();
            Console.WriteLine("Nombres De Los Alumnos... ");
            Console.WriteLine();
            int IDENTIFICADOR;
            int CONTADOR  = 0;
            do
            {
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.Blue;
                Console.WriteLine((CONTADOR + 1) + " " + NOMBRES[CONTADOR]);
                Console.BackgroundColor = ConsoleColor.Black; 
                Console.ForegroundColor = ConsoleColor.White;
                CONTADOR = CONTADOR + 1;
            } while (CONTADOR <= 14);
          
            Console.WriteLine("De Que Alumno Desea Modificar Nota... ");
            Console.WriteLine();
            Console.WriteLine("* Para Seleccionar Un Alumno Debe De Presionar Un Número Que Le Aparece A La Al Lado Del Nombre * ");
            Console.WriteLine();
            IDENTIFICADOR = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("Que Notas Son Las Correcta... ");
            Console.WriteLine("Fisica General");
            // Each subject row is written straight into the chosen student's column, IDENTIFICADOR
            // - 1.
            notas[0, IDENTIFICADOR - 1] = Convert.ToDecimal(Console.ReadLine());
            Console.WriteLine("Estadistica");
            notas[1, IDENTIFICADOR - 1] = Convert.ToDecimal(Console.ReadLine());
            Console.WriteLine("Calculo");
            notas[2, IDENTIFICADOR - 1] = Convert.ToDecimal(Console.ReadLine());
            Console.WriteLine("Contabilidad");
            notas[3, IDENTIFICADOR - 1] = 
                Convert.ToDecimal(Console.ReadLine());
            Console.WriteLine("Programación 1");
            notas[4, IDENTIFICADOR  - 1] = 
                Convert.ToDecimal(Console.ReadLine());
            Console.WriteLine("La Nota Ha Sido Corregida");
            Console.WriteLine();
            // The average is computed only after all five new grades are stored, so row 5 matches
            // them.
            notas[5, IDENTIFICADOR - 1] = (notas[0, IDENTIFICADOR - 1] + notas[1, IDENTIFICADOR - 1] + notas[2, IDENTIFICADOR - 1] 
                + notas[3, IDENTIFICADOR - 1] + notas[4, IDENTIFICADOR - 1]) / 5M;
        
        }

        /// <summary>
        /// Lets the user pick one student and one subject number from 1 to 5 and replaces just that
        /// grade.
        /// </summary>
        public static void modificarunanota() 
        {
            Console.WriteLine();
            Console.WriteLine("Nombres De Los Alumnos");
            Console.WriteLine();
            int IDENTIFICADOR;
            int CONTADOR = 0;
            int CLASE;
            do
            {
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.Blue;
                Console.WriteLine((CONTADOR + 1) + " " + NOMBRES[CONTADOR]);
                Console.BackgroundColor = ConsoleColor.Black;
                Console.ForegroundColor = ConsoleColor.White;
                CONTADOR = CONTADOR + 1;
            } while (CONTADOR <= 14);
            Console.WriteLine("De Que Alumno Desea Modificar Nota...");
            Console.WriteLine();
            Console.WriteLine("* Para Seleccionar Un Alumno Debe De Presionar Un Número Que Le Aparece A La Al Lado Del Nombre * ");
            Console.WriteLine();
            IDENTIFICADOR = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("De Que Clase Desea Modificar Notas...");
            Console.WriteLine();
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("**************************************************");
            Console.WriteLine("*    Para La Clase De Física General Presione  1 *");
            Console.WriteLine("*    para la clase de estadística presione     2 *");
            Console.WriteLine("*    para la clase de cálculo Presione         3 *");
            Console.WriteLine("*    para la clase de contabilidad precio      4 *");
            Console.WriteLine("*    para la clase de programación presione    5 *");
            Console.WriteLine("**************************************************");
            Console.WriteLine();
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.White;
            CLASE = Convert.ToInt32(Console.ReadLine());
            // The if chain maps subject number CLASE to row CLASE - 1. A number outside 1 to 5
            // changes no grade but still prints the confirmation.
            if (CLASE == 1)
            {
                Console.WriteLine("Escriba La Nota Por La Que La Desea Cambiar ");
                notas[0, IDENTIFICADOR - 1] = Convert.ToDecimal(Console.ReadLine());
            }
            else
            {
                if (CLASE == 2)
                {
                    Console.WriteLine("Escriba La Nota Por La Que La Desea Cambiar ");
                    notas[1, IDENTIFICADOR - 1] = Convert.ToDecimal(Console.ReadLine());
                }
                else
                {
                    if (CLASE == 3)
                    {
                        Console.WriteLine("Escriba La Nota Por La Que La Desea Cambiar ");
                        notas[2, IDENTIFICADOR - 1] = 
                            Convert.ToDecimal(Console.ReadLine());
                    }
                    else
                    {
                        if (CLASE == 4)
                        {
                            Console.WriteLine("Escriba La Nota Por La Que La Desea Cambiar ");
                            notas[3, IDENTIFICADOR - 1] = 
                                Convert.ToDecimal(Console.ReadLine());
                        }
                        else
                        {
                            if (CLASE == 5)
                            {
                                Console.WriteLine("Escriba La Nota Por La Que La Desea Cambiar ");
                                notas[4, IDENTIFICADOR - 1] = 
                                    Convert.ToDecimal(Console.ReadLine());
                            }
                        }
                    }
                }
            }
            Console.WriteLine("El Dato Ha Sido Corregido");
            Console.WriteLine();
            // Recomputing from all five rows keeps row 5 in step with whichever grade changed.
            // When no grade changed, it yields the same value as before.
            notas[5, IDENTIFICADOR - 1] = (notas[0, IDENTIFICADOR - 1] + notas[1, IDENTIFICADOR - 1] 
                + notas[2, IDENTIFICADOR - 1] + notas[3, IDENTIFICADOR - 1] + notas[4, IDENTIFICADOR - 1]) / 5M;
        }

        /// <summary>
        /// Prints the table without colors, asks for a file name and appends a header line plus
        /// fifteen data lines to that name with a .csv extension under a fixed folder.
        /// </summary>
        public static void excel() 
        {

            string RUTA = @"C:\programacion\";
            string NOMBRE ;
            // Seven headings: the name column plus the six rows of notas.
            string[] TITULO = 
                new string[]{"Nombre", "Física General", "Estadística", "Calculo", "Contabilidad", "Programación 1", "Promedio" };
            Console.WriteLine();
            Console.WriteLine("Esto Es Lo Que Se Enviara A Excel");
            Console.WriteLine();
            Console.WriteLine("Nombres\t        █Física General █Estadística    █Calculo        █Contabilidad" +
                "   █Programación 1 █Promedio       ");
            int ALUMNO = 0;
            do
            {
                Console.Write(NOMBRES[ALUMNO] + "\t\t█");
                int CADA_NOTA = 0;
                do
                {
                  
                    Console.Write(notas[CADA_NOTA, ALUMNO] + "\t\t█");
                    CADA_NOTA = CADA_NOTA + 1;
                } while (CADA_NOTA <= 5);
                Console.WriteLine();
                ALUMNO = ALUMNO + 1;
            } while (ALUMNO <= 14);

            Console.WriteLine("Que Nombre Desea Del Archivo...");
            NOMBRE = Console.ReadLine();
            // For example, entering grupoA gives C:\programacion\grupoA.csv.
            RUTA = RUTA + NOMBRE + ".csv";
            int COLUMNA = 0;
            do
            {
                // Each piece is written by its own File.AppendAllText call, which creates the file
                // if absent and adds to its end if it exists, so exporting twice to one name
                // leaves both tables in the file. Header cells are joined by " ; " with spaces,
                // and a separator also follows the last cell.
                File.AppendAllText(RUTA, TITULO[COLUMNA] + " ; ");
                COLUMNA = COLUMNA + 1;
            } while (COLUMNA <= 6);
            // Rows end with a carriage return alone, with no line feed.
            File.AppendAllText(RUTA, "\r");
            int FILA = 0;
            do
            {
                // Data cells use a bare ";" and also leave a trailing separator after the average.
                File.AppendAllText(RUTA, NOMBRES[FILA] + ";");
                int CADA_NOTA = 0;
                do
                {
                    // The decimal is turned into text with the current culture, so the decimal
                    // mark follows the system settings.
                    File.AppendAllText(RUTA, notas[CADA_NOTA, FILA] + ";");
                    CADA_NOTA = CADA_NOTA + 1;
                } while (CADA_NOTA <= 5);
                File.AppendAllText(RUTA, "\r");
                FILA = FILA + 1;
            } while (FILA <= 14);
            Console.WriteLine("El Archivo Ha Sido Creado...");
            Console.WriteLine("Presione Intro Para Seguir...");
            // Waits for a key so the confirmation stays visible before the menu prints again.
            Console.ReadKey();
           
        }
       
        /// <summary>
        /// Marks the main thread as a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
      
            // Starting at 1 lets the while loop run its first pass and show the menu.
            int OPCION = 1;

           while(OPCION != 0) 
            {
                menu();
                Console.WriteLine("Presione Un Numero De Los Enunciados Que Le Aparecen Arriba");
                Console.WriteLine();
                Console.Write("Que Opción Desea... ");
                // A number that matches no case below does nothing, and the loop shows the menu
                // again.
                OPCION =Convert.ToInt32(Console.ReadLine());
                Console.WriteLine("************************");
                switch (OPCION)
                {
                    // Option 0 prints a farewell, and the while condition then ends the loop.
                    case 0:
                        {
                            Console.Write("Hasta Luego :) ");
                            break;
                        }
                    case 1:
                        {
                            ingresar();
                            break;
                        }
                    case 2:
                        {
                            ingresarnota();
                            break;
                        }
                    case 3:
                        {
                            mostrar();
                            break;
                        }
                    case 4:
                        {
                            modificarnombre();
                            break;
                        }
                    case 5:
                        {
                            modificarnotas();
                            break;
                        }
                    case 6:
                        {
                            modificarunanota();
                            break;
                        }
                    case 7:
                        {
                            excel();
                            break;
                        }
                    case 8:
                        {
                            // Clears the screen; the next pass prints the menu again at the top.
                            Console.Clear();
                            break;
                        }
                    // Option 9 prints a fixed credit line in yellow.
                    case 9:
                        {
                            Console.BackgroundColor = ConsoleColor.Black;
                            Console.ForegroundColor = ConsoleColor.Yellow;
                            Console.WriteLine();
                            Console.WriteLine();
                            Console.WriteLine("*****************Juan Ejemplo Pérez, 000000000*************");
                            Console.WriteLine();
                            Console.WriteLine();
                            break;
                        }
                }

            }
            // After leaving the loop, waits for one key so the console window stays open.
            Console.ReadKey(); 
        }

        /// <summary>
        /// Prints the option list in red, then restores white on black so the prompts that follow
        /// appear in the default colors.
        /// </summary>
        public static void menu()
        {
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("                                   *****************************************************");
            Console.WriteLine("                                   *          1 - Ingresar Alumnos                     *");
            Console.WriteLine("                                   *          2 - Ingresar Nota                        *");
            Console.WriteLine("                                   *          3 - Mostrar Nota                         *");
            Console.WriteLine("                                   *          4 - Modificar Nombre Del Alumno          *");
            Console.WriteLine("                                   *          5 - Modificar Todas Las Notas Del Alumno *");
            Console.WriteLine("                                   *          6 - Modificar Una Nota                   *");
            Console.WriteLine("                                   *          7 - Para Imprimir En Excel               *");
            Console.WriteLine("                                   *          8 - Para Limpiar Pantalla                *");
            Console.WriteLine("                                   *          9 - Para Mostrar Datos Del Creador       *");
            Console.WriteLine("                                   *          0 - Salir                                *");
            Console.WriteLine("                                   *****************************************************");

            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.White;
        }
    }
}
