/*
 * Declares an empty Atributos class and MethodAttribute, which pairs an EnumButtonRibbonEvent with
 * an optional method name. The one-argument constructor leaves methodName null.
 */
using APCONTA_.Utils.Enuns;
using System;

namespace APCONTA_.Utils.RI
{
    public class Atributos
    { 

    }

    public class MethodAttribute : Attribute
    {
        public EnumButtonRibbonEvent tipoBotao { get; set; }
        public string methodName { get; set; }

        public MethodAttribute(EnumButtonRibbonEvent tipoBotao, string methodName)
        {
            this.tipoBotao = tipoBotao;
            this.methodName = methodName;
        }
        public MethodAttribute(EnumButtonRibbonEvent tipoBotao)
        {
            this.tipoBotao = tipoBotao;
        }

    }
}
