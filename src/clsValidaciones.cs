using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using System.Collections;

namespace ValidadorIPS
{
    internal class clsValidaciones
    {
        #region "Metodos"

        public static bool ValidarLongitud(string DatoPlano, int LongitudValida, string TipoDato)
        {
            // Any code other than "F" (case-insensitive) falls to the maximum-length rule, so only
            // "F" demands an exact length. A null TipoDato or DatoPlano throws.
            if (TipoDato.ToUpper() == "F")
            {
                if (DatoPlano.Length == LongitudValida)
                    return true;
                else
                    return false;
            }
            else
            {
                // This is a maximum only, so an empty string always passes.
                if (DatoPlano.Length <= LongitudValida)
                    return true;
                else
                    return false;
            }           
        }

        public static bool ValidarNumero(string DatoPlano)
        {
            double n;
            // This uses the current culture, so decimal and thousands separators depend on the
            // machine's regional settings. Text with separators, signs or exponents can also pass.
            if (double.TryParse(DatoPlano, out n))
                return true;
            else
                return false;
        }

        public static bool ValidarFecha(string DatoPlano)
        {
            DateTime f;
            // This accepts any format the current culture parses, not only yyyy-mm-dd. Use
            // ValidarFormatoFecha where the layout matters.
            if (DateTime.TryParse(DatoPlano, out f))
                return true;
            else
                return false;
        }

        public static bool ValidarFechaNacimientoVacia(string DatoPlano)
        {
            // Whitespace-only input counts as empty, and null throws.
            if (DatoPlano.Trim().Length == 0)
                return true;
            else
                return false;
        }

        public static bool Comprobar(string expresionRegular, string cadena)
        {
            // An invalid pattern throws here, because unlike the other regex helpers this one has
            // no catch.
            Regex re = new Regex(expresionRegular);
            bool match = re.IsMatch(cadena);
            return (match);
        }

        /// <summary>
        /// elimina caracteres especiales del las cadena recibida
        /// </summary>
        /// <param name="strIn">cadena a revisar</param>
        /// <param name="expresion">expresion regular con los caracteres especiales a comparar</param>
        /// <returns></returns>
        public static string CleanInput(string strIn, string expresion)
        {
            // Replace invalid characters with empty strings.
            try
            {
                // Removes every match of the pattern. An invalid pattern makes this return an
                // empty string, which callers cannot tell apart from input that was entirely
                // removed.
                return Regex.Replace(strIn, expresion, "");
            }
            // If the replacement fails, return an empty string.
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Convertir fecha mm/dd/yyyy a yyyy-mm-dd
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string MDYToYMD(String input)
        {
            try
            {
                // This matches anywhere in the text and rewrites each m/d/y occurrence, keeping
                // the year, month and day digits as written. For example, "3/7/2021" becomes
                // "2021-3-7", so single digits are not zero-padded.
                return Regex.Replace(input,
                 "\\b(?<month>\\d{1,2})/(?<day>\\d{1,2})/(?<year>\\d{2,4})\\b",
                 "${year}-${month}-${day}");
            }
            catch (Exception)
            {
                return input;
            }
        }

        /// <summary>
        /// verfica si una cadena contiene caracteres especiales
        /// </summary>
        /// <param name="cadena">cadena a verificar</param>
        /// <param name="expresion">expresion regular con los caracteres especiales a comparar</param>
        /// <returns></returns>
        public static bool ValidarCaracteresEspeciales(string cadena, string expresion)
        {
            try
            {
                //Expresion de comparacion
                RegexOptions options = RegexOptions.IgnoreCase;
                // This is the only regex helper that ignores case.
                Regex regex = new Regex(expresion, options);

                bool match = regex.IsMatch(cadena);
                return (match);
            }
            catch (Exception ex)
            {
                // A pattern error shows a dialog on each failing call and then reports no match,
                // so a bad pattern stops a batch with repeated prompts.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// verfica si una cadena no contiene valores permitidos
        /// </summary>
        /// <param name="cadena">cadena a verificar</param>
        /// <param name="expresion">expresion regular con los caracteres especiales a comparar</param>
        /// <returns></returns>
        public static bool ValidarValoresPermitidos(string cadena, string expresion)
        {
            try
            {
                //Expresion de comparacion
                Regex regex = new Regex(expresion);

                // The method returns true when the pattern matches. Any negation implied by the
                // summary is left to the caller.
                bool match = regex.IsMatch(cadena);
                return (match);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// verfica si una cadena contiene valores segun una expresion regular especifica
        /// </summary>
        /// <param name="cadena">cadena a verificar</param>
        /// <param name="expresion">expresion regular con los caracteres especiales a comparar</param>
        /// <returns></returns>
        public static bool ValidarExpresion(string cadena, string expresion)
        {
            try
            {
                //Expresion de comparacion
                RegexOptions options = RegexOptions.None;
                Regex regex = new Regex(expresion, options);

                bool match = regex.IsMatch(cadena);
                return (match);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// retorna una cadena con la que se reemplazara la cadena actual
        /// </summary>
        /// <param name="cadena">cadena a verificar</param>
        /// <param name="expresion">expresion regular con los caracteres especiales a comparar</param>
        /// <returns></returns>
        public static string MostrarExpresion(string cadena, string expresion)
        {
            try
            {
                //Expresion de comparacion
                RegexOptions options = RegexOptions.None;
                Regex regex = new Regex(expresion, options);
                // Match returns an empty match when nothing is found, so "no match" and "matched
                // an empty string" both give string.Empty.
                return regex.Match(cadena).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return string.Empty;
            }
        }
        
        /// <summary>
        /// metodo que busca un dato en un array
        /// </summary>
        /// <param name="dato">dato a buscar</param>
        /// <param name="array">array de string</param>
        /// <returns></returns>
        public static bool BuscarEnArray(string dato, string[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                // This is an ordinal, case-sensitive comparison with no trimming.
                if (array[i] == dato)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// metodo para encontrar duplicados
        /// </summary>
        /// <param name="dTable"></param>
        /// <param name="colName"></param>
        /// <returns></returns>
        public static DataTable BuscarDuplicados(DataTable dTable, string colName)
        {
            try
            {
                // Keys are the raw cell values, so DBNull cells collide with each other as
                // duplicates. Boxed values of different types do not compare equal.
                Hashtable hT = new Hashtable();
                ArrayList duplicateList = new ArrayList();
                //Add list of all the unique item value to hashtable, which stores combination of key, value pair.
                //And add duplicate item value in arraylist.
                foreach (DataRow drow in dTable.Rows)
                {
                    if (hT.Contains(drow[colName]))
                        duplicateList.Add(drow);
                    else
                        hT.Add(drow[colName], string.Empty);
                }
                DataTable dtDuplicados = dTable.Clone();
                foreach (DataRow drow in duplicateList)
                    dtDuplicados.ImportRow(drow);
                return dtDuplicados;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Metodo para calcular la edad en Años, Meses y Dias
        /// </summary>
        /// <param name="d1">yyyy-mm-dd</param>
        /// <param name="d2">yyyy-mm-dd</param>
        /// <returns></returns>
        public static string ObtenerEdad(DateTime d1, DateTime d2)
        {
            // Variables to store the years, month, days
            int years = 0, months = 0, days = 0;

            // Swap the variables if d1 is before d2
            if (d1 < d2)
            {
                // After the swap, d1 is always the later date, so the result never goes negative.
                DateTime d = d2;
                d2 = d1;
                d1 = d;
            }

            // Total months between the dates
            months = 12 * (d1.Year - d2.Year) + (d1.Month - d2.Month);

            // Adjust months and compute the days
            if (d1.Day < d2.Day)
            {
                months--;
                // When the day of the month has not been reached yet, one month is borrowed and
                // the days are counted from the earlier date's month. For example, d1=2020-03-10
                // and d2=2019-05-20 give months=12*1+(3-5)=10, which becomes 9, and
                // days=31-20+10=21. The result is "0|9|21".
                days = DateTime.DaysInMonth(d2.Year, d2.Month) - d2.Day + d1.Day;
            }
            else
            {
                days = d1.Day - d2.Day;
            }
            // Integer division splits the total months into whole years and the remainder.
            years = months / 12;
            months -= years * 12;
            // The output is pipe-separated as years|months|days. Callers split it on "|".
            return years.ToString() + "|" + months.ToString() + "|" + days.ToString();
        }

        /// <summary>
        /// Metodo para revisar nombre del plano de facturacion
        /// </summary>
        /// <param name="nPlano">nombre del plano de facturacion</param>
        /// <returns></returns>
        public static bool ValidarNombrePlano(string nPlano)
        {
            // The name must be the fixed prefix, then a yyyymmdd date with a year from 2010 to
            // 2029, then "NI" and exactly 12 digits. After that come C or S, a two-digit sequence
            // from 01 to 99, and ".TXT". The day is not checked against the month, so a date like
            // 0231 passes.
            string expresion = @"^SGD280RPED((201[0-9]|202[0-9])([0][1-9]|[1][0-2])([0][1-9]|[1][0-9]|[2][0-9]|[3][0-1]))NI\d{12}[CS]([0][1-9]|[1-9][0-9])\.TXT$";
            // The name is upper-cased first, so a lower-case name or extension is accepted.
            if (clsValidaciones.ValidarExpresion(nPlano.ToUpper(), expresion))
            {
                return true;
            }
            else
            {                
                return false;
            }        
        }


        /// <summary>
        /// Metodo para revisar el formato de la fecha
        /// </summary>
        /// <param name="fecha">cadena con la fecha en formato: yyyy-mm-dd</param>
        /// <returns></returns>
        public static bool ValidarFormatoFecha(string fecha)
        {
            // The year must be 1900 to 2099 with dashes. The day is not checked against the month,
            // so 2021-02-31 passes. The placeholder dates from 1800 to 1835 fail this check and
            // are tested separately.
            string expresion = @"^(19|20)\d\d[-](0[1-9]|1[012])[-](0[1-9]|[12][0-9]|3[01])$";
            if (clsValidaciones.ValidarExpresion(fecha.ToUpper(), expresion))
            {
                return true;
            }
            else
            {                
                return false;
            }
        }        


        /// <summary>
        /// Metodo para revisar nombre del plano de facturacion firmado
        /// </summary>
        /// <param name="nPlano">nombre del plano de facturacion</param>
        /// <returns></returns>
        public static bool ValidarNombrePlanoFirmado(string nPlano)
        {
            // This is the same pattern as the plain name plus a signature extension. The unescaped
            // "." before P7Z or FIRM matches any character.
            string expresion = @"^SGD280RPED((201[0-9]|202[0-9])([0][1-9]|[1][0-2])([0][1-9]|[1][0-9]|[2][0-9]|[3][0-1]))NI\d{12}[CS]([0][1-9]|[1-9][0-9])\.TXT.(P7Z|FIRM)$";
            if (clsValidaciones.ValidarExpresion(nPlano.ToUpper(), expresion))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        
        /// <summary>
        /// metodo qu valida si el campo de fecha usa comodines OR logico
        /// </summary>
        /// <param name="valor">fecha a validar</param>
        /// <returns></returns>
        public static bool FechasComodin_Or_Igual(string valor)
        {
            // This is an exact ordinal match on the listed placeholder dates, with no trimming.
            if (valor == "1800-01-01" || valor == "1810-01-01" || valor == "1825-01-01" || valor == "1830-01-01" || valor == "1835-01-01")
                return true;
            else
                return false;
        }

        /// <summary>
        /// metodo qu valida si el campo de fecha usa comodines AND logico
        /// </summary>
        /// <param name="valor">fecha a validar</param>
        /// <returns></returns>
        public static bool FechasComodin_And_Diferente(string valor)
        {
            // This is the exact negation of FechasComodin_Or_Igual for the same list. Keep the two
            // lists identical.
            if (valor != "1800-01-01" && valor != "1810-01-01" && valor != "1825-01-01" && valor != "1830-01-01" && valor != "1835-01-01")
                return true;
            else
                return false;
        }

        #endregion

    }
}
