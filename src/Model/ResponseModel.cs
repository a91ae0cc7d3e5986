/*
 * Carries an operation's result: success flag, message, an integer, an untyped payload, a
 * timestamp and a name.
 */
using System;
  
namespace LORREVEX.Model
{
    public class ResponseModel
    {
        
        public string ReturnMessage { get; set; }

        
        public bool IsSuccess { get; set; }

        
        public int ReturnInteger { get; set; }

        
        public object ReturnData { get; set; }

      
        public DateTime DateTime { get; set; }
       
        public string ReturnName { get; set; }
    }
}
