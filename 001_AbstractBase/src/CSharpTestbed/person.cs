/*
 * Concrete humanBeing that fills its fields through the validating base setters and prints every
 * public property as "Name: value" lines found by reflection.
 */
using System;
using System.Text;

namespace CSharpTestbed
{
    internal class person : humanBeing
    {
        public override void Initialize()
        {
            // Initializes object.
            this.SetName("Jordan Sample");
            // Initialize must run before ToString, or both values print empty.
            this.SetDateOfBirth(Convert.ToDateTime("1/1/2009"));
        }
        public override string ToString()
        {
            // Returns contents of object.
            System.Reflection.PropertyInfo[] propertyInfos;
            // Picks up the inherited public name and dateOfBirth properties; a null dateOfBirth
            // appends nothing after its colon.
            propertyInfos = this.GetType().GetProperties();

            StringBuilder sb = new StringBuilder();
            foreach (var propertyInfo in propertyInfos)
            {
                sb.Append(propertyInfo.Name);
                sb.Append(": ");
                sb.Append(propertyInfo.GetValue(this, null));
                sb.Append("\r\n");
            }
            return sb.ToString();
        }
        public override void CleanUp()
        {
        }
    }
}
