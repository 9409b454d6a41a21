/*
 * Holds five shared Unity colors in one static array.
 */
using UnityEngine;

namespace VelroVex
{
    public class szin
    {
        /// <summary>
        /// Readonly fixes the array reference only; elements stay writable.
        /// </summary>
        public static readonly Color[] szinek = new Color[]{

            new Color(0,0.29411766f,0.34901962f){}, new Color(0.29411766f,0.13725491f,0.8235294f){}, new Color(0.24313726f,0.7607843f,0.13333334f){}, new Color((float)1,0.44705883f,0){}, new Color(1,(float)1.00,(float)1.00){}
        };

    }
}
