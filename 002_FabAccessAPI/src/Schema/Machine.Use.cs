/*
 * Defines the Cap'n Proto wire types and RPC plumbing for a machine's use interface, plus the
 * result type for reading a reservation list. A client calls a method on UseInterface_Proxy, which
 * encodes a parameter struct through its WRITER and sends it under one interface id and a method
 * ordinal. On the server, UseInterface_Skeleton maps that ordinal through its method table to Impl
 * and answers with an empty result struct. Each message class reads through READER, a view over a
 * DeserializerState, and writes through WRITER, a SerializerState with a fixed struct size. The
 * proxy's ordinals and interface id must match the skeleton's method table and InterfaceId.
 */
namespace FabAccessAPI.Schema
{
	public partial class Machine : global::Capnp.ICapnpSerializable
	{
		public static partial class InfoInterface
		{
			public partial class Result_GetReservationList : global::Capnp.ICapnpSerializable
			{
				/// <summary>
				/// Turns a received message into plain objects: the READER views the raw message,
				/// and each list element is converted to a Machine.Reservation object.
				/// </summary>
				void global::Capnp.ICapnpSerializable.Deserialize(global::Capnp.DeserializerState arg_)
				{
					var reader = Machine.InfoInterface.Result_GetReservationList.READER.create(arg_);
					var list = reader.ReservationList;
					// A missing list pointer stays null rather than becoming an empty list, so
					// callers must check for null. Each element goes through Machine.Reservation's
					// own deserializer.
					this.ReservationList = list == null ? null : global::Capnp.ReadOnlyListExtensions.ToReadOnlyList(list, _ => global::Capnp.CapnpSerializable.Create<Machine.Reservation>(_));
					applyDefaults();
				}

				public void serialize(WRITER writer)
				{
					// Builds the pointer-0 list from the in-memory list and lets each Reservation
					// write its own fields. A null element is skipped by the ?. and keeps its
					// zeroed default struct.
					writer.ReservationList.Init(this.ReservationList, (_s1, _v1) => _v1?.serialize(_s1));
				}

				void global::Capnp.ICapnpSerializable.Serialize(global::Capnp.SerializerState arg_)
				{
					// Rewrap reinterprets the generic serializer state as this type's WRITER so
					// the typed serialize can fill pointer slot 0.
					serialize(arg_.Rewrap<WRITER>());
				}

				public void applyDefaults()
				{
				}
				public global::System.Collections.Generic.IReadOnlyList<Machine.Reservation> ReservationList { get; set; }

				/// <summary>
				/// A thin view over the message that copies nothing. Its implicit conversions let a
				/// DeserializerState and a READER be used in place of each other.
				/// </summary>
				public struct READER
				{
					private readonly global::Capnp.DeserializerState ctx;
					public READER(global::Capnp.DeserializerState ctx)
					{
						this.ctx = ctx;
					}
					public static READER create(global::Capnp.DeserializerState ctx) => new READER(ctx);
					public static implicit operator global::Capnp.DeserializerState(READER reader) => reader.ctx;
					public static implicit operator READER(global::Capnp.DeserializerState ctx) => new READER(ctx);

					/// <summary>
					/// The list is read from pointer slot 0, the same slot the WRITER links. Each
					/// element is wrapped as a Reservation READER via Cast rather than copied.
					/// </summary>
					public global::System.Collections.Generic.IReadOnlyList<Machine.Reservation.READER> ReservationList => ctx.ReadList(0).Cast(Machine.Reservation.READER.create);
				}

				public class WRITER : global::Capnp.SerializerState
				{
					public WRITER()
					{
						// Zero data words and one pointer: the whole struct is the reservation
						// list pointer.
						SetStruct(0, 1);
					}
					/// <summary>
					/// The getter builds or returns the list serializer in pointer slot 0. The
					/// setter links an already built list into that slot instead.
					/// </summary>
					public global::Capnp.ListOfStructsSerializer<Machine.Reservation.WRITER> ReservationList { get => BuildPointer<global::Capnp.ListOfStructsSerializer<Machine.Reservation.WRITER>>(0); set => Link(0, value); }
				}
			}
		}

		/// <summary>
		/// The client-side stub: each method encodes its parameters, sends them under interface id
		/// 11324954972483718296 with a method ordinal, and awaits the answer.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0"), global::Capnp.TypeIdAttribute(11324954972483718296UL)]
		public class UseInterface_Proxy : global::Capnp.Rpc.Proxy, Machine.IUseInterface, global::System.IDisposable
		{
			/// <summary>
			/// Sends an empty parameter struct as method ordinal 0 and completes when the server
			/// answers. No value is returned to the caller.
			/// </summary>
			public async global::System.Threading.Tasks.Task Use(global::System.Threading.CancellationToken cancellationToken_ = default)
			{
				var pb = global::Capnp.SerializerState.CreateForRpc<Machine.UseInterface.Params_Use.WRITER>();
				new Machine.UseInterface.Params_Use().serialize(pb);
				// The using block disposes the response message once the result has been read.
				// Ordinal 0 must stay aligned with Use's position in the skeleton's method table.
				using (var response = await Call(11324954972483718296UL, 0, pb.Rewrap<global::Capnp.DynamicSerializerState>(), false, cancellationToken_).WhenReturned)
				{
					// The result is deserialized only to consume the empty reply, and the object
					// is thrown away.
					global::Capnp.CapnpSerializable.Create<Machine.UseInterface.Result_Use>(response);
					return;
				}
			}
			/// <summary>
			/// Same pattern as Use, but with method ordinal 1.
			/// </summary>
			public async global::System.Threading.Tasks.Task Reserve(global::System.Threading.CancellationToken cancellationToken_ = default)
			{
				var pb = global::Capnp.SerializerState.CreateForRpc<Machine.UseInterface.Params_Reserve.WRITER>();
				new Machine.UseInterface.Params_Reserve().serialize(pb);
				using (var response = await Call(11324954972483718296UL, 1, pb.Rewrap<global::Capnp.DynamicSerializerState>(), false, cancellationToken_).WhenReturned)
				{
					global::Capnp.CapnpSerializable.Create<Machine.UseInterface.Result_Reserve>(response);
					return;
				}
			}
			/// <summary>
			/// Sends the two 64-bit values as method ordinal 2. The values are passed through
			/// unchanged, with no check that start comes before end.
			/// </summary>
			public async global::System.Threading.Tasks.Task Reserveto(ulong start, ulong end, global::System.Threading.CancellationToken cancellationToken_ = default)
			{
				var pb = global::Capnp.SerializerState.CreateForRpc<Machine.UseInterface.Params_Reserveto.WRITER>();
				new Machine.UseInterface.Params_Reserveto()
				{
					Start = start,
					End = end,
				}.serialize(pb);
				using (var response = await Call(11324954972483718296UL, 2, pb.Rewrap<global::Capnp.DynamicSerializerState>(), false, cancellationToken_).WhenReturned)
				{
					global::Capnp.CapnpSerializable.Create<Machine.UseInterface.Result_Reserveto>(response);
					return;
				}
			}
		}

		/// <summary>
		/// Holds the parameter and result structs for the three methods. Every one except
		/// Params_Reserveto has no fields.
		/// </summary>
		public static class UseInterface
		{
			/// <summary>
			/// A parameter struct with no data words and no pointers. Deserialize only wraps the
			/// message, and serialize writes nothing.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0"), global::Capnp.TypeIdAttribute(11828048735561568666UL)]
			public class Params_Use : global::Capnp.ICapnpSerializable
			{
				void global::Capnp.ICapnpSerializable.Deserialize(global::Capnp.DeserializerState arg_)
				{
					var reader = Machine.UseInterface.Params_Use.READER.create(arg_);
					applyDefaults();
				}

				public const ulong typeId = 11828048735561568666;
				public void serialize(WRITER writer)
				{
				}

				void global::Capnp.ICapnpSerializable.Serialize(global::Capnp.SerializerState arg_)
				{
					serialize(arg_.Rewrap<WRITER>());
				}

				public void applyDefaults()
				{
				}
			
				public struct READER
				{
					private readonly global::Capnp.DeserializerState ctx;
					public READER(global::Capnp.DeserializerState ctx)
					{
						this.ctx = ctx;
					}
					public static READER create(global::Capnp.DeserializerState ctx) => new READER(ctx);
					public static implicit operator global::Capnp.DeserializerState(READER reader) => reader.ctx;
					public static implicit operator READER(global::Capnp.DeserializerState ctx) => new READER(ctx);
				}

				public class WRITER : global::Capnp.SerializerState
				{
					public WRITER()
					{
						// SetStruct(0, 0) allocates an empty struct, which is all these field-less
						// messages need on the wire.
						SetStruct(0, 0);
					}
				}
			}

			[global::System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0"), global::Capnp.TypeIdAttribute(15121395625010290548UL)]
			public class Result_Use : global::Capnp.ICapnpSerializable
			{
				void global::Capnp.ICapnpSerializable.Deserialize(global::Capnp.DeserializerState arg_)
				{
					var reader = Machine.UseInterface.Result_Use.READER.create(arg_);
					applyDefaults();
				}

				public const ulong typeId = 15121395625010290548;
				public void serialize(WRITER writer)
				{
				}

				void global::Capnp.ICapnpSerializable.Serialize(global::Capnp.SerializerState arg_)
				{
					serialize(arg_.Rewrap<WRITER>());
				}

				public void applyDefaults()
				{
				}
			
				public struct READER
				{
					private readonly global::Capnp.DeserializerState ctx;
					public READER(global::Capnp.DeserializerState ctx)
					{
						this.ctx = ctx;
					}
					public static READER create(global::Capnp.DeserializerState ctx) => new READER(ctx);
					public static implicit operator global::Capnp.DeserializerState(READER reader) => reader.ctx;
					public static implicit operator READER(global::Capnp.DeserializerState ctx) => new READER(ctx);
				}

				public class WRITER : global::Capnp.SerializerState
				{
					public WRITER()
					{
						SetStruct(0, 0);
					}
				}
			}

			/// <summary>
			/// The same empty layout as Params_Use, used for method ordinal 1.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0"), global::Capnp.TypeIdAttribute(17863683887221673157UL)]
			public class Params_Reserve : global::Capnp.ICapnpSerializable
			{
				void global::Capnp.ICapnpSerializable.Deserialize(global::Capnp.DeserializerState arg_)
				{
					var reader = Machine.UseInterface.Params_Reserve.READER.create(arg_);
					applyDefaults();
				}

				public const ulong typeId = 17863683887221673157;
				public void serialize(WRITER writer)
				{
				}

				void global::Capnp.ICapnpSerializable.Serialize(global::Capnp.SerializerState arg_)
				{
					serialize(arg_.Rewrap<WRITER>());
				}

				public void applyDefaults()
				{
				}
			
				public struct READER
				{
					private readonly global::Capnp.DeserializerState ctx;
					public READER(global::Capnp.DeserializerState ctx)
					{
						this.ctx = ctx;
					}
					public static READER create(global::Capnp.DeserializerState ctx) => new READER(ctx);
					public static implicit operator global::Capnp.DeserializerState(READER reader) => reader.ctx;
					public static implicit operator READER(global::Capnp.DeserializerState ctx) => new READER(ctx);
				}

				public class WRITER : global::Capnp.SerializerState
				{
					public WRITER()
					{
						SetStruct(0, 0);
					}
				}
			}

			[global::System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0"), global::Capnp.TypeIdAttribute(11442961693660928906UL)]
			public class Result_Reserve : global::Capnp.ICapnpSerializable
			{
				void global::Capnp.ICapnpSerializable.Deserialize(global::Capnp.DeserializerState arg_)
				{
					var reader = Machine.UseInterface.Result_Reserve.READER.create(arg_);
					applyDefaults();
				}

				public const ulong typeId = 11442961693660928906;
				public void serialize(WRITER writer)
				{
				}

				void global::Capnp.ICapnpSerializable.Serialize(global::Capnp.SerializerState arg_)
				{
					serialize(arg_.Rewrap<WRITER>());
				}

				public void applyDefaults()
				{
				}
			
				public struct READER
				{
					private readonly global::Capnp.DeserializerState ctx;
					public READER(global::Capnp.DeserializerState ctx)
					{
						this.ctx = ctx;
					}
					public static READER create(global::Capnp.DeserializerState ctx) => new READER(ctx);
					public static implicit operator global::Capnp.DeserializerState(READER reader) => reader.ctx;
					public static implicit operator READER(global::Capnp.DeserializerState ctx) => new READER(ctx);
				}

				public class WRITER : global::Capnp.SerializerState
				{
					public WRITER()
					{
						SetStruct(0, 0);
					}
				}
			}

			/// <summary>
			/// The only parameter struct here that carries data: two unsigned 64-bit values, copied
			/// field by field in both directions.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0"), global::Capnp.TypeIdAttribute(11217363967400305076UL)]
			public class Params_Reserveto : global::Capnp.ICapnpSerializable
			{
				void global::Capnp.ICapnpSerializable.Deserialize(global::Capnp.DeserializerState arg_)
				{
					var reader = Machine.UseInterface.Params_Reserveto.READER.create(arg_);
					this.Start = reader.Start;
					this.End = reader.End;
					applyDefaults();
				}

				public const ulong typeId = 11217363967400305076;
				public void serialize(WRITER writer)
				{
					writer.Start = this.Start;
					writer.End = this.End;
				}

				void global::Capnp.ICapnpSerializable.Serialize(global::Capnp.SerializerState arg_)
				{
					serialize(arg_.Rewrap<WRITER>());
				}

				public void applyDefaults()
				{
				}
				public ulong Start { get; set; }
				public ulong End { get; set; }
			
				public struct READER
				{
					private readonly global::Capnp.DeserializerState ctx;
					public READER(global::Capnp.DeserializerState ctx)
					{
						this.ctx = ctx;
					}
					public static READER create(global::Capnp.DeserializerState ctx) => new READER(ctx);
					public static implicit operator global::Capnp.DeserializerState(READER reader) => reader.ctx;
					public static implicit operator READER(global::Capnp.DeserializerState ctx) => new READER(ctx);
					/// <summary>
					/// Offsets are in bits, so Start takes data word 0 and End takes data word 1.
					/// An absent or shorter struct reads as the default 0UL.
					/// </summary>
					public ulong Start => global::Capnp.SerializerExtensions.ReadDataULong(ctx, 0, 0UL);
					public ulong End => global::Capnp.SerializerExtensions.ReadDataULong(ctx, 64, 0UL);
				}

				public class WRITER : global::Capnp.SerializerState
				{
					public WRITER()
					{
						// Two data words and no pointers. For example, Start = 5 and End = 10 give
						// word 0 = 5 and word 1 = 10, because a default of 0 leaves the stored
						// bits unchanged.
						SetStruct(2, 0);
					}
					/// <summary>
					/// The getters read back the value already written, so the WRITER can also be
					/// inspected after serialize.
					/// </summary>
					public ulong Start { get => global::Capnp.SerializerExtensions.ReadDataULong(this, 0, 0UL); set => global::Capnp.SerializerExtensions.WriteData(this, 0, value, 0UL); }
					public ulong End { get => global::Capnp.SerializerExtensions.ReadDataULong(this, 64, 0UL); set => global::Capnp.SerializerExtensions.WriteData(this, 64, value, 0UL); }
				}
			}

			/// <summary>
			/// An empty reply for method ordinal 2. It only signals that the call finished.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0"), global::Capnp.TypeIdAttribute(9419873223055435195UL)]
			public class Result_Reserveto : global::Capnp.ICapnpSerializable
			{
				void global::Capnp.ICapnpSerializable.Deserialize(global::Capnp.DeserializerState arg_)
				{
					var reader = Machine.UseInterface.Result_Reserveto.READER.create(arg_);
					applyDefaults();
				}

				public const ulong typeId = 9419873223055435195;
				public void serialize(WRITER writer)
				{
				}

				void global::Capnp.ICapnpSerializable.Serialize(global::Capnp.SerializerState arg_)
				{
					serialize(arg_.Rewrap<WRITER>());
				}

				public void applyDefaults()
				{
				}
			
				public struct READER
				{
					private readonly global::Capnp.DeserializerState ctx;
					public READER(global::Capnp.DeserializerState ctx)
					{
						this.ctx = ctx;
					}
					public static READER create(global::Capnp.DeserializerState ctx) => new READER(ctx);
					public static implicit operator global::Capnp.DeserializerState(READER reader) => reader.ctx;
					public static implicit operator READER(global::Capnp.DeserializerState ctx) => new READER(ctx);
				}

				public class WRITER : global::Capnp.SerializerState
				{
					public WRITER()
					{
						SetStruct(0, 0);
					}
				}
			}
		}

		/// <summary>
		/// The server-side dispatcher: incoming calls for this interface id are routed by ordinal
		/// to the methods of Impl.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0"), global::Capnp.TypeIdAttribute(11324954972483718296UL)]
		public class UseInterface_Skeleton : global::Capnp.Rpc.Skeleton<Machine.IUseInterface>
		{
			public UseInterface_Skeleton() {
				// The order here sets the ordinals: Use = 0, Reserve = 1 and Reserveto = 2.
				// Reordering these entries would send client calls to the wrong handler.
				SetMethodTable(
					Use,
					Reserve,
					Reserveto
				);
			}

			/// <summary>
			/// Must equal the id the proxy passes to Call, or calls will not reach this skeleton.
			/// </summary>
			public override ulong InterfaceId => 11324954972483718296UL;

			private async global::System.Threading.Tasks.Task<global::Capnp.Rpc.AnswerOrCounterquestion> Use(global::Capnp.DeserializerState d_, global::System.Threading.CancellationToken cancellationToken_)
			{
				// The incoming message is disposed once the handler finishes, including when Impl
				// throws.
				using (d_)
				{
					await Impl.Use(cancellationToken_);
					// The reply is a freshly created empty result struct. An exception from Impl
					// propagates instead of producing this reply.
					return global::Capnp.SerializerState.CreateForRpc<Machine.UseInterface.Result_Use.WRITER>();
				}
			}
			private async global::System.Threading.Tasks.Task<global::Capnp.Rpc.AnswerOrCounterquestion> Reserve(global::Capnp.DeserializerState d_, global::System.Threading.CancellationToken cancellationToken_)
			{
				using (d_)
				{
					await Impl.Reserve(cancellationToken_);
					return global::Capnp.SerializerState.CreateForRpc<Machine.UseInterface.Result_Reserve.WRITER>();
				}
			}
			private async global::System.Threading.Tasks.Task<global::Capnp.Rpc.AnswerOrCounterquestion> Reserveto(global::Capnp.DeserializerState d_, global::System.Threading.CancellationToken cancellationToken_)
			{
				using (d_)
				{
					// Start and End are copied into a plain object before the await, so the
					// handler does not read the message after it is released.
					var d = global::Capnp.CapnpSerializable.Create<Machine.UseInterface.Params_Reserveto>(d_);
					await Impl.Reserveto(d.Start, d.End, cancellationToken_);
					return global::Capnp.SerializerState.CreateForRpc<Machine.UseInterface.Result_Reserveto.WRITER>();
				}
			}
		}

		[global::System.CodeDom.Compiler.GeneratedCode("capnpc-csharp", "1.3.0.0"), global::Capnp.TypeIdAttribute(11321794781943678157UL)]
		public partial class InUseInterface_Proxy : global::Capnp.Rpc.Proxy, Machine.IInUseInterface, global::System.IDisposable
		{
		}
	}
}
