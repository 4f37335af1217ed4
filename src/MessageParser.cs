/*
 * Routes each decoded multicast message by its type. Scan replies become device rows, command
 * replies go to the dialog they belong to, and file replies are saved through the control dialog.
 * It runs on a socket receive thread, so each form update is marshalled with Invoke, which also
 * keeps that thread waiting until the form has handled it.
 */
using System;
using System.Collections.Generic;
using lvdt.Models;
using Newtonsoft.Json;

namespace lvdt
{
    public static class MessageParser
    {
        public static void ParseMessage(MulticastMessage message)
        {
            Console.WriteLine("Received Multicast Message: " + message.Type);
            try
            {
                if (message.Type == MsgType.ResponseScan)
                {
                    var lvsl = JsonConvert.DeserializeObject<Lvs>(message.Data.ToString());
                    BindingLvs.Add(lvsl);
                }
                Console.WriteLine(message.Data);
                if (message.Type == MsgType.ResponseCommand)
                {
                    // SetLoginPass replies are ignored. Other command replies are told apart by
                    // their text prefix, and anything without a known prefix is read as device
                    // info.
                    if (!message.Data.ToString().StartsWith("SetLoginPass"))
                    {
                        if (message.Data.ToString().StartsWith("{\"triggers\":"))
                        {
                            var trs = JsonConvert.DeserializeObject<TriggersToWd>(message.Data.ToString());
                            // If this dialog was never opened or has been closed, Invoke throws
                            // and the reply ends in the outer catch.
                            Program.TriggersForm.Invoke(new System.Action(() =>
                            {
                                Program.TriggersForm.SetUpdateTriggers(trs);
                            }));
                        }
                        else if (message.Data.ToString().StartsWith("GPIOs:"))
                        {
                            // Substring(6) drops the "GPIOs:" prefix, leaving the JSON array.
                            var gpl = JsonConvert.DeserializeObject<List<LvdtGpio>>(message.Data.ToString().Substring(6));

                            Program.GpioForm.Invoke(new System.Action(() =>
                            {
                                Program.GpioForm.SetUpdateGpios(gpl);
                            }));
                        }
                        else
                        {
                            var di = JsonConvert.DeserializeObject<DevInfo>(message.Data.ToString());

                            Program.ControlForm.Invoke(new System.Action(() =>
                            {
                                Program.ControlForm.SetUpdateDevInfo(di);
                            }));
                        }
                    }
                }
                if (message.Type == MsgType.ResponseFile)
                {
                    // A bad file reply, or a failed save, is dropped here with the "Parse error!" log.
                    try
                    {
                        var file =JsonConvert.DeserializeObject<LvFile>(message.Data.ToString());
                        Program.ControlForm.Invoke(new System.Action(() =>
                        {
                            Program.ControlForm.GetSaveFile(file.Filename, file.FileBytes);
                        }));
                    }
                    catch
                    {
                        Console.WriteLine("Parse error!");
                    }
                }
            }
            catch
            {
                // Any exception, from JSON or from reaching a form, is logged here, so a bad reply
                // does not escape into the receive callback.
                Console.WriteLine("Parse error!");
            }
        }
    }
}
