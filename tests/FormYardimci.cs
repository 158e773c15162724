using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BRAVITIX.Tests
{
    /// <summary>Reaches a form's designer fields and answers its dialogs, so tests drive the screens as a user would.</summary>
    static class FormYardimci
    {
        public static T Alan<T>(object form, string ad)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, ad);
        }

        /// <summary>Shows the form (its Load runs) and lets queued events run.</summary>
        public static T Ac<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Answers every XtraMessageBox with the given result and returns the texts shown, newest last.</summary>
        public static List<string> MesajlariYanitla(DialogResult yanit)
        {
            var metinler = new List<string>();
            XtraMessageBox.TestAnswer = (metin, baslik, dugmeler) => { metinler.Add(metin); return yanit; };
            return metinler;
        }

        /// <summary>
        /// Runs an action that may show the forms' plain MessageBox (Mono shows it as a Form), answers every one
        /// with yanit and returns their texts; empty when none was shown. kutuAcikken runs while each box is still open.
        /// </summary>
        public static List<string> KutulariYanitla(Action calistir, DialogResult yanit, Action kutuAcikken = null)
        {
            var metinler = new List<string>();
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                Form kutu = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (kutu == null) return;
                metinler.Add((string)kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(kutu));
                kutuAcikken?.Invoke();
                kutu.DialogResult = yanit;
            };
            zamanlayici.Start();
            try { calistir(); } finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            return metinler;
        }

        /// <summary>
        /// Runs an action that opens a modal form of type T; the form is handed to incele once it is shown,
        /// then closed, so the test never waits on a dialog.
        /// </summary>
        public static void DiyalogIleCalistir<T>(Action calistir, Action<T> incele) where T : Form
        {
            bool goruldu = false;
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                T diyalog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (diyalog == null) return;
                zamanlayici.Stop();
                goruldu = true;
                try { incele(diyalog); } finally { diyalog.Close(); }
            };
            zamanlayici.Start();
            try { calistir(); } finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
            if (!goruldu) throw new Xunit.Sdk.XunitException(typeof(T).Name + " was not shown");
        }
    }
}
