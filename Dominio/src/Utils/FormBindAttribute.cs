/*
 * Attribute pairing a form Type with a FormConstrutor value, Constructor or Instance. The
 * constructor sets both, and both remain publicly settable afterwards.
 */
using System;

namespace Dominio.Utils
{
    public enum FormConstrutor
    {
        Constructor,
        Instance
    }

    public class FormBindAttribute : Attribute
    {

        public Type FormType { get; set; }
        public FormConstrutor FormConstrutor { get; set; }
        
        public FormBindAttribute(Type value, FormConstrutor construtor)
        {
            FormType = value;
            FormConstrutor = construtor;
        }
    }
}
