using System;
using System.Security.Cryptography;

namespace ValidadorIPS
{
    /// <summary>
    /// Genera contraseñas aleatorias de letras y dígitos, sin caracteres que se confunden (0/O, 1/l/I).
    /// </summary>
    public static class RandomPassword
    {
        private const string Caracteres = "abcdefghijkmnopqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        public static string Generate(int minLength, int maxLength)
        {
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                byte[] datos = new byte[maxLength + 1];
                rng.GetBytes(datos);
                int longitud = minLength + datos[maxLength] % (maxLength - minLength + 1);
                char[] clave = new char[longitud];
                for (int i = 0; i < longitud; i++)
                {
                    clave[i] = Caracteres[datos[i] % Caracteres.Length];
                }
                return new string(clave);
            }
        }
    }
}
