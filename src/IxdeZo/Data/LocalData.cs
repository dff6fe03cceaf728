using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using IxdeZo.Utils;
using UnityEngine;

namespace IxdeZo.Data
{
    /// <summary>
    /// The game's data tables. On Awake every List field is filled from the table of the same
    /// name in Resources/Tables (a JSON array of rows); a table that is not shipped stays empty.
    /// The fields are declared by area, in LocalData.{Area}.cs.
    /// </summary>
    public partial class LocalData : MonoSingleton<LocalData>
    {
        protected override void Awake()
        {
            base.Awake();
            LoadTables();
        }

        private void LoadTables()
        {
            MethodInfo toClasses = typeof(JsonHelper).GetMethod("JsonToClasses");
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!field.FieldType.IsGenericType || field.FieldType.GetGenericTypeDefinition() != typeof(List<>))
                    continue;
                TextAsset table = Resources.Load<TextAsset>("Tables/" + field.Name);
                object rows = table == null
                    ? Activator.CreateInstance(field.FieldType)
                    : toClasses.MakeGenericMethod(field.FieldType.GetGenericArguments()[0]).Invoke(null, new object[] { table.text });
                field.SetValue(this, rows);
            }
        }
    }
}
